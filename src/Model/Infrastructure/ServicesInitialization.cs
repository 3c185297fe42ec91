using LFPDriverUI.Services;
using LFPDriverUI.Services.Exceptions;
using LFPDriverUI.Services.Log;
using LFPDriverUI.Services.Log.Interfaces;

namespace LFPDriverUI.Model.Infrastructure
{
    /// <summary>
    /// Registers the services that the print objects and the start rely on.
    /// </summary>
    public static class ServicesInitialization
    {
        /// <summary>
        /// Registers the exception service and the logger; running it again replaces them.
        /// </summary>
        public static void InitializeBasicServices()
        {
            ServiceLocator.Register<IExceptionService>(new ExceptionService());
            ServiceLocator.Register<ILogger>(new TraceLogger());
        }
    }
}
