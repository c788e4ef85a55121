/*
 * Autofac module that registers the core services against their interfaces when the container is
 * built.
 */
using Autofac;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Services;

namespace ELVEZO.IntouchConnect.Core.FactoryModules
{
    public class ServiceModule : Module
    {
        private IConfigService _configService;

        private Logger _loggerService;

        public ServiceModule(IConfigService configService, Logger loggerService)
        {
            _configService = configService;
            _loggerService = loggerService;
        }

        protected override void Load(ContainerBuilder builder)
        {
            builder.Register(c => new AutoUpdateService()).As<IAutoUpdateService>();
            // Two IProfileService implementations are registered. Resolving a single
            // IProfileService yields the later one, SendProfileService, while resolving
            // IEnumerable<IProfileService> yields both.
            builder.RegisterType<ReceiveProfileService>().As<IProfileService>();
            builder.RegisterType<SendProfileService>().As<IProfileService>();
            builder.Register(c => new TaskSchedulerService()).As<ITaskSchedulerService>();
        }
    }
}
