/*
 * Registers each type in the AssistantBootstrapper assembly whose name ends in "Resolver" as
 * itself, with one instance shared per lifetime scope.
 */
using Autofac;
using System.Linq;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Module = Autofac.Module;

namespace Ixdalin.AccountAssistant.AutoFac
{
    public class AutoMapperResolversModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterAssemblyTypes(typeof(AssistantBootstrapper).Assembly).Where(t => t.Name.EndsWith("Resolver")).AsSelf().InstancePerLifetimeScope();

            base.Load(builder);
        }
    }
}
