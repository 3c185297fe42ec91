using System;
using System.Collections.Generic;

namespace LFPDriverUI.Services
{
    /// <summary>
    /// Holds one instance for each service type; registering a type again replaces its instance.
    /// </summary>
    public static class ServiceLocator
    {
        private static readonly Dictionary<Type, object> m_services = new Dictionary<Type, object>();

        #region Public Methods

        public static void Register<T>(T service)
        {
            lock (m_services)
            {
                m_services[typeof(T)] = service;
            }
        }

        /// <exception cref="KeyNotFoundException">Thrown when no service of that type is registered.</exception>
        public static T GetService<T>()
        {
            lock (m_services)
            {
                return (T)m_services[typeof(T)];
            }
        }

        #endregion
    }
}
