#region Using Statements
using System;
using System.ServiceModel;

using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Data.UtilityServiceReference;
using NorteTra.MobileOAM.Data.PaymentServiceReference;

#endregion


namespace NorteTra.MobileOAM.Data.Factory
{
    /// <summary>
    /// Provides method for obtaining service references.
    /// </summary>
    internal class ServiceFactory : IServiceFactory
    {
        #region Constants and Variables

        //private constant strings that should not change  
        private const string SECURE_ENDPOINT_ADDRESS = "https://services.example/MobileOAM_1.0/SecureService.svc";
        private const string UTILITY_ENDPOINT_ADDRESS = "https://services.example/MobileOAM_1.0/UtilityService.svc";

        private const string PAYMENT_ENDPOINT_ADDRESS = "https://payments.example/PaymentProxy.svc";

        /// <summary>
        /// Value in seconds, shared by the secure and utility clients. The payment client uses its
        /// own 25-second receive timeout instead.
        /// </summary>
        private const double TIMEOUT_SECONDS = 50;

        #endregion

        #region Service Access

        /// <summary>
        /// Creates the Secure Service abstraction.
        /// </summary>
        /// <returns>The constructed Service Client.</returns>
        public ISecureService GetSecureServiceClient()
        {
            // Transport security needs the https addresses above. An http address would be
            // rejected when the client is built or opened.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            // With send timeout at 50 seconds, the channel's operation timeout already derives
            // from it.
            binding.SendTimeout = TimeSpan.FromSeconds(TIMEOUT_SECONDS);
            var endpointAddress = new EndpointAddress(Address(SECURE_ENDPOINT_ADDRESS));

            var client = new SecureServiceClient(binding, endpointAddress);
            // Sets the per-call limit on the channel directly, so each request is bounded at 50
            // seconds.
            client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(TIMEOUT_SECONDS);

            return client;
        }

        /// <summary>
        /// Creates the Utility Service abstraction.
        /// </summary>
        /// <returns>The constructed Service Client.</returns>
        public IUtilityService GetUtilityServiceClient()
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            // Only the receive timeout is raised here. The send timeout stays at the binding
            // default.
            binding.ReceiveTimeout = TimeSpan.FromSeconds(TIMEOUT_SECONDS);
            var endpointAddress = new EndpointAddress(Address(UTILITY_ENDPOINT_ADDRESS));

            var client = new UtilityServiceClient(binding, endpointAddress);
            client.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(TIMEOUT_SECONDS);

            return client;
        }

        /// <summary>
        /// Creates the Payment Service abstraction.
        /// </summary>
        /// <returns>The constructed Service Client.</returns>
        public IPaymentProxy GetPaymentServiceClient()
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            // No operation timeout is set on this client, so calls keep the binding's default send
            // limit.
            binding.ReceiveTimeout = TimeSpan.FromSeconds(25);
            var endpointAddress = new EndpointAddress(Address(PAYMENT_ENDPOINT_ADDRESS));

            // Each call builds a new client, and the caller owns it and must close it.
            var client = new PaymentProxyClient(binding, endpointAddress);

            return client;
        }

        /// <summary>
        /// The setting NORTETRA_SERVICES_URL (e.g. "https://127.0.0.1:5443"), when set, points the
        /// endpoints at that host, keeping each address's service file name.
        /// </summary>
        private static string Address(string constant)
        {
            string setting = Environment.GetEnvironmentVariable("NORTETRA_SERVICES_URL");
            return string.IsNullOrEmpty(setting) ? constant : setting.TrimEnd('/') + constant.Substring(constant.LastIndexOf('/'));
        }

        #endregion

    }
}
