/*
 * Wires AutoMapper into Autofac. Profile registrations from this assembly are gathered into one
 * MapperConfiguration, and each mapper made from that configuration builds its helper objects
 * through the container.
 */
using System.Collections.Generic;
using Autofac;
using AutoMapper;
using System.Reflection;
using Module = Autofac.Module;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class AutoMapperModule: Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterAssemblyTypes(typeof(AutoMapperModule).Assembly)
                .As<Profile>();

            builder.Register(context =>
            {
                // Every scanned Profile registration arrives here, so a profile class placed in
                // this assembly joins the configuration without edits to this module.
                var profiles = context.Resolve<IEnumerable<Profile>>();
                return new MapperConfiguration(x =>
                {
                    foreach (var profile in profiles)
                    {
                        x.AddProfile(profile);
                    }
                });
            })
            .AsSelf()
            .SingleInstance()
            .AutoActivate();

            builder.Register(tempContext => {
                // The context handed to the lambda is valid only during this call, so a lasting
                // IComponentContext is resolved for the mapper to keep.
                var ctx = tempContext.Resolve<IComponentContext>();
                var config = ctx.Resolve<MapperConfiguration>();
                // No lifetime is set, so each resolve gives a new mapper, and all of them share
                // the one configuration. ctx.Resolve serves as the constructor for the types
                // AutoMapper must create.
                return config.CreateMapper(ctx.Resolve);

            }).As<IMapper>();

            // Types whose names end in Resolver are registered as themselves so that constructor
            // can supply them.
            builder.RegisterAssemblyTypes(typeof(ConfigurationBuilderFactory).Assembly)
                .Where(t => t.Name.EndsWith("Resolver"))
                .AsSelf()
                .InstancePerLifetimeScope();


            base.Load(builder);
        }
    }
}
