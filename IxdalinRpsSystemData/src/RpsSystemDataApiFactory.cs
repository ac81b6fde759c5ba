/*
 * Builds an RpsSystemDataApi without an outside container. Each Make call creates a fresh Autofac
 * container holding the AutoMapper setup, the given repository and the API type, then resolves the
 * API from it.
 */
using Autofac;
using AutoMapper;
using Ixdalin.RpsSystemData.AutofacModules;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;

namespace Ixdalin.RpsSystemData
{
    public class RpsSystemDataApiFactory
    {
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;


        public RpsSystemDataApiFactory(IRpsSystemDataRepository rpsSystemDataRepository)
        {
            _rpsSystemDataRepository = rpsSystemDataRepository;
        }

        public RpsSystemDataApi Make()
        {
            var containerBuilder = new ContainerBuilder();
            containerBuilder.RegisterModule<AutoMapperModule>();
            // Registers the caller's repository under all its interfaces, so the API constructor's
            // IRpsSystemDataRepository parameter resolves to this same instance.
            containerBuilder.RegisterInstance(_rpsSystemDataRepository).AsImplementedInterfaces().SingleInstance();
            containerBuilder.RegisterType<RpsSystemDataApi>();

            // Each call builds a new container, so the mapper configuration is also rebuilt on
            // every Make.
            return containerBuilder.Build().Resolve<RpsSystemDataApi>();
        }
    }
}
