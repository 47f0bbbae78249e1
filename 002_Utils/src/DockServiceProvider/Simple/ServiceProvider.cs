/*
 * Keeps a mutable, id-keyed registry of IService instances, with an optional lazily created shared
 * instance. Every Add overload rejects a null service, an empty id or a duplicate id before it
 * stores anything. Services are retrieved through GetService, and TemporaryServices builds on Add
 * and Remove to register services only for a limited scope.
 */
using System;
using System.Collections.Generic;

namespace Welvidor.WPFAPI.SimpleServices
{
    /// <summary>
    /// Provides mutable list of services.
    /// </summary>
    /// <remarks>
    /// When you reference the service provider, you must use cast operator ("as")
    /// in order to make your service referencing independent of concrete version
    /// of the service provider implementation.
    /// </remarks>
    public class ServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Each key equals the Id of the ServiceInfo stored under it, and the default string
        /// comparer makes lookups case-sensitive.
        /// </summary>
        private Dictionary<string, ServiceInfo> services = new Dictionary<string, ServiceInfo>();
        private static ServiceProvider defaultProvider;

        public ServiceProvider()
        {
        }

        public ServiceProvider(IEnumerable<ServiceInfo> services)
        {
            Add(services);
        }

        #region Properties

        /// <summary>
        /// The shared instance is created on first access and then returned on every later call.
        /// </summary>
        public static ServiceProvider Default
        {
            get
            {
                if (defaultProvider == null)
                {
                    defaultProvider = new ServiceProvider();
                }
                return defaultProvider;
            }
        }

        #endregion

        #region Methods

        public void Add(string id, IService service)
        {
            if (String.IsNullOrEmpty(id))
            {
                throw new ArgumentException(string.Format("{0} is null or empty", "id"));
            }
            if (service == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "service"));
            }
            // Checked explicitly so that a duplicate is reported with the id in the message,
            // rather than the generic exception Dictionary.Add would throw.
            if (Contains(id))
            {
                throw new InvalidOperationException(string.Format("The collection already contains the service with this id ({0})", id));
            }

            services.Add(id, new ServiceInfo(id, service));
        }

        public void Add(ServiceInfo service)
        {
            if (service == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "service"));
            }
            if (String.IsNullOrEmpty(service.Id))
            {
                throw new ArgumentException("Service id is null or empty");
            }
            if (Contains(service.Id))
            {
                throw new InvalidOperationException(string.Format("The collection already contains the service with this id ({0})", service.Id));
            }

            services.Add(service.Id, service);
        }

        /// <summary>
        /// Services are added one at a time, so if one of them fails validation, the ones added
        /// before it stay registered.
        /// </summary>
        public void Add(IEnumerable<ServiceInfo> services)
        {
            if (services == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "services"));
            }
            foreach (ServiceInfo service in services)
            {
                Add(service);
            }
        }

        /// <summary>
        /// Removing an id that is not registered does nothing.
        /// </summary>
        public void Remove(string id)
        {
            services.Remove(id);
        }

        public bool Contains(string id)
        {
            return services.ContainsKey(id);
        }

        public void Clear()
        {
            services.Clear();
        }
        #endregion

        #region IServiceProvider Members

        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers must check the result.
        /// </summary>
        public IService GetService(string id)
        {
            ServiceInfo serviceInfo = null;

            services.TryGetValue(id, out serviceInfo);

            return serviceInfo?.Service;
        }
        #endregion
    }
}
