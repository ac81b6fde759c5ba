/*
 * Builds an Autofac container for the configuration assistant, opens its configuration window as a
 * modal dialog and returns the wizard result once the dialog closes. StartApplication first
 * records the options and the onboarding flag. It then calls ComposeApplication to register the
 * data API, the window, the wizard views, the view models and the portal services. Next it opens a
 * child lifetime scope that adds one ICbsServiceClient, chosen from the onboarding state and the
 * OAuth login. The window is resolved from that child scope so its dependencies can receive that
 * client. Container, Scope and DealerIsOnboarded are static, so each call to StartApplication
 * replaces them.
 */
using System.ComponentModel;
using Autofac;
using IContainer = Autofac.IContainer;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Model;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Services;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.AccountAssistant.Shared;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices;
using RpsConfigurationServices.Interfaces;
using ServiceStack;
using ServiceStack.Logging;
using System.Reflection;
using Ixdalin.AccountAssistant.Model;


namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Roots
{
    /// <summary>
    /// Container, Scope and DealerIsOnboarded stay null or false until StartApplication has run.
    /// </summary>
    class ConfigurationBootstrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static IContainer Container { get; private set; }
        /// <summary>
        /// Holds the child scope while the dialog is open; the using block disposes that scope when
        /// StartApplication returns, but the property keeps the reference.
        /// </summary>
        public static ILifetimeScope Scope { get; private set; }

        public ConfigurationAssistantOptions ConfigurationAssistantOptions { get; private set; }

        public static bool DealerIsOnboarded { get; private set; }

        public ConfigurationWizardResult StartApplication(IRpsSystemDataRepository systemDataRepository, ConfigurationAssistantOptions options)
        {
            Log.Info("Ctor:ConfigurationAssistant:");

            ConfigurationAssistantOptions = options;
            // Read before the scope is built because the service-client choice in the scope
            // builder below depends on it.
            DealerIsOnboarded = ConfigurationAssistantOptions.RpsManagerSettings.ServicePortalOnboarded;

            Container = ComposeApplication(options.ShowOnStartup, systemDataRepository);

            // This configuration action runs while the child scope is being built, so the client
            // registered at its end exists only in this scope and its descendants, not in
            // Container.
            using (var scope = Container.BeginLifetimeScope(builder =>
            {
                // Everything here is resolved from the root Container, since the child scope is
                // still being configured inside this lambda.
                var ds = Container.Resolve<IRpsSystemDataApi>();
                // configure the service client for this lifetime scope
                ICbsServiceClient serviceClient;
                var cbsPortalDto = ds.GetCbsPortalInfoDto();
                var webProxyInfoDto = ds.GetWebProxyInfoDto();
                var cbsPortalInfo = cbsPortalDto.ConvertTo<CbsPortalInfo>();
                var proxyInfo = webProxyInfoDto.ConvertTo<WebProxyInfo>();
                var certificateAuthorityProvider = Container.Resolve<ICertificateAuthorityProvider>();

                // Three cases: a dealer that is not onboarded gets basic auth against the portal
                // info; an onboarded dealer without an access token gets the not-logged-in client;
                // an onboarded dealer with a token gets OAuth against the portal's API base URI.
                if (DealerIsOnboarded == false)
                {
                    serviceClient = new BasicAuthCbsServiceClient(certificateAuthorityProvider, cbsPortalInfo, proxyInfo);
                }
                else if (ConfigurationAssistantOptions.OAuthInfo.LoginResult == null || string.IsNullOrEmpty(ConfigurationAssistantOptions.OAuthInfo.LoginResult.AccessToken))
                {
                    serviceClient = new NotLoggedIntoCiamCbsServiceClient();
                }
                else
                {
                    serviceClient = new OAuthCbsServiceClient(certificateAuthorityProvider, cbsPortalInfo.ApiBaseUri, ConfigurationAssistantOptions.OAuthInfo, proxyInfo);
                }
                builder.RegisterInstance(serviceClient).As<ICbsServiceClient>();
            }))
            {
                Scope = scope;
                // ShowDialog blocks until the window closes, so the result read afterwards is what
                // the user finished with.
                IConfigurationWindow iConfigurationWindow = scope.Resolve<IConfigurationWindow>();
                iConfigurationWindow.ShowDialog();
                return iConfigurationWindow.ConfigurationWizardResult;
            }
        }

        /// <summary>
        /// Mostly registers types; the only objects created here are the data API and the startup
        /// parameters, which are registered as fixed instances.
        /// </summary>
        private IContainer ComposeApplication(bool showOnStartup, IRpsSystemDataRepository systemDataRepository)
        {
            var builder = new ContainerBuilder();

            var api = new RpsSystemDataApiFactory(systemDataRepository).Make();

            builder.RegisterInstance(api).As<IRpsSystemDataApi>();
            // One window per lifetime scope, so resolving it twice in the same scope returns the
            // same window, while view models are created fresh for every dependency that asks for
            // one.
            builder.RegisterType<ConfigurationWindow>().As<IConfigurationWindow>().InstancePerLifetimeScope();
            builder.RegisterType<ConfigurationWindowViewModel>().AsSelf().InstancePerDependency();

            builder.RegisterType<OpenFileDialogService>().As<IOpenFileDialogService>().InstancePerLifetimeScope();
            builder.RegisterType<CertificateAuthorityProvider>().As<ICertificateAuthorityProvider>().InstancePerLifetimeScope();

            // Carries ShowOnStartup to any component that takes ConfigurationStartupParameters as
            // a constructor argument.
            builder.RegisterInstance(new ConfigurationStartupParameters()
            {
                ShowOnStartup = showOnStartup
            });

            // Views use Autofac's default lifetime, a new instance on each resolve.
            builder.RegisterType<DealerWizardView>();
            builder.RegisterType<CloudWizardView>();
            builder.RegisterType<CellularWizardView>();
            builder.RegisterType<CallbackWizardView>();
            builder.RegisterType<WebProxyWizardView>();
            builder.RegisterType<VpnWizardView>();

            builder.RegisterType<DealerWizardViewModel>().AsSelf().InstancePerDependency();
            builder.RegisterType<CellularWizardViewModel>().AsSelf().InstancePerDependency();
            builder.RegisterType<CloudWizardViewModel>().AsSelf().InstancePerDependency();
            builder.RegisterType<WebProxyWizardViewModel>().AsSelf().InstancePerDependency();
            builder.RegisterType<CallbackWizardViewModel>().AsSelf().InstancePerDependency();
            builder.RegisterType<VpnWizardViewModel>().AsSelf().InstancePerDependency();

            // AsImplementedInterfaces exposes these services only under their interfaces, not
            // their concrete types, so consumers must ask for an interface.
            builder.RegisterType<WylessPortalService>().AsImplementedInterfaces().InstancePerDependency();
            builder.RegisterType<WebProxyService>().AsImplementedInterfaces().InstancePerDependency();

            return builder.Build();
        }
    }

    /// <summary>
    /// Plain holder for the startup flag, registered as a single instance in ComposeApplication.
    /// </summary>
    public class ConfigurationStartupParameters
    {
        public bool ShowOnStartup { get; set; }
    }
}
