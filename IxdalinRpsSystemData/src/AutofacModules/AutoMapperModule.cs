/*
 * Registers the Profile classes of this assembly with Autofac and builds one shared
 * MapperConfiguration from them. Each IMapper resolve creates a mapper from that configuration.
 * The mapper's service constructor resolves types back through the container.
 */
using System.Collections.Generic;
using System.Reflection;
using Autofac;
using AutoMapper;
using Module = Autofac.Module;

namespace Ixdalin.RpsSystemData.AutofacModules
{
    public class AutoMapperModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Scans this assembly so SystemDataProfile is registered under the Profile service,
            // which the configuration below collects.
            builder
                .RegisterAssemblyTypes(typeof(AutoMapperModule).Assembly)
                .As<Profile>();

            builder.Register(context =>
            {
                var profiles = context.Resolve<IEnumerable<Profile>>();

                return new MapperConfiguration(x =>
                {
                    foreach (var profile in profiles)
                        x.AddProfile(profile);
                });
            })
            .AutoActivate()
            .SingleInstance()
            .AsSelf();

            builder
                .Register(tempContext =>
                {
                    // The context passed to a registration delegate must not be used after the
                    // delegate returns. Resolving IComponentContext gives a lasting context that
                    // the service constructor lambda can call later, while mapping runs.
                    var ctx = tempContext.Resolve<IComponentContext>();
                    return ctx.Resolve<MapperConfiguration>().CreateMapper(t => ctx.Resolve(t));
                })
                .As<IMapper>();

            base.Load(builder);
        }
    }
}
