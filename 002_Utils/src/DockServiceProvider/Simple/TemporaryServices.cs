/*
 * Registers one or more services in a ServiceProvider for the lifetime of an instance and removes
 * them by id in Dispose, which makes it suitable for a using block. The ids are recorded only
 * after the provider has accepted the services, so Dispose removes only what this instance added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvidor.WPFAPI.SimpleServices
{
    /// <summary>
    /// Use this class to create temporary services that will be destroyed when
    /// the instance of this class is destroyed.
    /// </summary>
    /// <example>
    /// using(new TemporaryServices(rootServices, "MyServ", service))
    /// {
    /// 	// Use rootServices
    /// }
    /// </example>
    public class TemporaryServices : IDisposable
    {
        #region Private attributes

        private ServiceProvider provider;
        private ICollection<string> serviceIds;
        #endregion

        #region Constructors

        public TemporaryServices(ServiceProvider provider, string serviceId, IService service)
        {
            if (provider == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "provider"));
            }
            if (service == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "service"));
            }

            this.provider = provider;
            // ServiceProvider.Add validates the id and throws on a duplicate, in which case the
            // constructor fails before any ids are recorded.
            this.provider.Add(serviceId, service);

            this.serviceIds = new List<string>{serviceId};
        }

        public TemporaryServices(ServiceProvider provider, IEnumerable<ServiceInfo> services)
        {
            if (provider == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "provider"));
            }

            this.provider = provider;
            // A null services sequence registers nothing and leaves serviceIds null, so Dispose
            // becomes a no-op.
            serviceIds = null;

            if (services != null)
            {
                this.provider.Add(services);
                // The sequence is enumerated twice, once by Add and once here, so it should yield
                // the same items each time. If Add throws partway through, the services already
                // added stay in the provider.
                this.serviceIds = services.Select(s => s.Id).ToList();
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Nulling serviceIds makes a second call to Dispose do nothing.
        /// </summary>
        public void Dispose()
        {
            if (serviceIds != null)
            {
                foreach (string serviceId in serviceIds)
                {
                    provider.Remove(serviceId);
                }
                serviceIds = null;
            }
        }
        #endregion
    }
}
