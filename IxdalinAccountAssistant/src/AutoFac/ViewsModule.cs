/*
 * Decides which chapter views the wizard has by registering each one as ChapterViewBase, shared
 * per lifetime scope. Resolving a collection of ChapterViewBase yields only the chapters
 * registered here, in the order of these calls. The welcome chapter depends on static bootstrapper
 * options, and the doors chapter depends on the panel type passed in. Every chapter except welcome
 * is also registered under its own type.
 */
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig;
using Module = Autofac.Module;

namespace Ixdalin.AccountAssistant.AutoFac
{
    public class ViewsModule : Module
    {
        readonly ConfigurationBuilderApi _configurationBuilderApi;

        /// <summary>
        /// The API must already carry a panel type before Load runs, because Load reads its door
        /// capacity.
        /// </summary>
        public ViewsModule(ConfigurationBuilderApi configurationBuilderApi) => _configurationBuilderApi = configurationBuilderApi;

        protected override void Load(ContainerBuilder builder)
        {
            // Register all views
            if (!AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
            {
                // Registered only as ChapterViewBase, so unlike the other chapters it cannot be
                // resolved by its own type.
                builder.RegisterType<WelcomeChapterView>().As<ChapterViewBase>().InstancePerLifetimeScope();
            }
            builder.RegisterType<AccountInfoChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            builder.RegisterType<ConnectionsChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            builder.RegisterType<AreaChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();

            // With a DoorCapacity of 0 this check fails, so DoorsChapterView is neither registered
            // by type nor present among the chapters.
            if (_configurationBuilderApi.PanelType.DoorCapacity > 0)
            {
                builder.RegisterType<DoorsChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope(); // Panels without door support cannot use this.
            }

            builder.RegisterType<PointsChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            builder.RegisterType<OutputsChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            builder.RegisterType<UsersChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            builder.RegisterType<ReportingChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();
            // Registered last, so review is the final entry in any ChapterViewBase collection.
            builder.RegisterType<ReviewChapterView>().AsSelf().As<ChapterViewBase>().InstancePerLifetimeScope();

            base.Load(builder);
        }
    }
}
