/*
 * Builds a service client for a contract through DynamicProxy, using a URL from configuration and
 * adding the configured tenant code as a message header.
 */
namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    using System;
    using System.Configuration;
    using System.IdentityModel.Tokens;
    using PELTANIX.Service.Extensions;

    /// <summary>
    ///   Proxy Helper Class
    /// </summary>
    public static class ProxyHelper
    {
        private static object CreateDynamicProxy<TContract>(string endPointName, string serviceFileName = "", bool isTokenRequired = true)
        {
            try
            {
                var url = string.Empty;

                SecurityToken generatedToken = null;
                // The URL is DefaultEndpointURL followed by serviceFileName, but only when a file
                // name is given; otherwise it stays empty.
                if (serviceFileName.Length > 0)
                    url = ConfigurationSettings.AppSettings["DefaultEndpointURL"] + serviceFileName;


                var serviceURL = url;
                var zalsalorEndPoint = new DynamicProxy<TContract>(endPointName, serviceURL, generatedToken);
                var currentTenantCode = ConfigurationSettings.AppSettings["TENANTCODE"];
                // Every message sent through this client then carries a TENANTCODE header from
                // configuration.
                zalsalorEndPoint.MessageHeaderValues.Add("TENANTCODE",currentTenantCode);
                return zalsalorEndPoint.Client;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
