/*
 * Pairs an id with a non-null IService so that ServiceProvider can store and look up services by
 * id; the id is not checked here, and ServiceProvider.Add rejects a null or empty one.
 */
using System;

namespace Welvidor.WPFAPI.SimpleServices
{
    public class ServiceInfo
    {
        private readonly string id;
        private readonly IService service;

        public ServiceInfo(string id, IService service)
        {
            if (service == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "service"));
            }

            this.id = id;
            this.service = service;
        }

        #region Properties

        public string Id
        {
            get { return id; }
        }

        public IService Service
        {
            get { return service; }
        }

        #endregion
    }
}
