/*
 * Brings AutoMapper into the Autofac container. Types from this assembly are registered under
 * Profile, and all resolved profiles are gathered into one MapperConfiguration that is built once,
 * eagerly, when the container is built. Each IMapper request then creates a fresh mapper from that
 * shared configuration.
 */
using Autofac;
using AutoMapper;
using System.Collections.Generic;
using System.Reflection;
using Module = Autofac.Module;

namespace Ixdalin.AccountAssistant.AutoFac
{
    public class AutoMapperModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterAssemblyTypes(typeof(AutoMapperModule).Assembly).As<Profile>();

            builder.Register(context =>
            {
                var profiles = context.Resolve<IEnumerable<Profile>>();
                return new MapperConfiguration(x =>
                {
                    foreach (Profile profile in profiles)
                    {
                        x.AddProfile(profile);
                    }
                });
            }).AsSelf().SingleInstance().AutoActivate();

            builder.Register(tempContext =>
            {
                // The lambda's context is only valid while this registration runs, so a lasting
                // IComponentContext is resolved. The mapper can then call its Resolve later to
                // build resolvers and converters from the container.
                var ctx = tempContext.Resolve<IComponentContext>();
                return ctx.Resolve<MapperConfiguration>().CreateMapper(ctx.Resolve);
            }).As<IMapper>();

            base.Load(builder);
        }
    }
}
