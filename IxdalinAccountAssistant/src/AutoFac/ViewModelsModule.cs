/*
 * Registers every type in the AssistantBootstrapper assembly whose name ends in "ViewModel" under
 * its own type, with one instance per lifetime scope. Anything resolving the same view model in
 * one scope therefore shares it.
 */
using Autofac;
using System.Linq;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Module = Autofac.Module;

namespace Ixdalin.AccountAssistant.AutoFac
{
    public class ViewModelsModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Register all viewmodels
            builder.RegisterAssemblyTypes(typeof(AssistantBootstrapper).Assembly).Where(t => t.Name.EndsWith("ViewModel"))
                                                                                .AsSelf()
                                                                                .InstancePerLifetimeScope();

            base.Load(builder);
        }
    }
}
