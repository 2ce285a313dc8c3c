using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace PELTANIX.Service.Extensions
{
    /// <summary>
    /// A WCF client channel of contract T for an endpoint of the configuration (system.serviceModel/client), at the
    /// given address when one is given, that sends MessageHeaderValues as message headers with every call, and
    /// carries the issued security token when there is one.
    /// </summary>
    public class DynamicProxy<T>
    {
        private readonly ChannelFactory<T> factory;
        private readonly SecurityToken securityToken;
        private readonly Dictionary<string, string> messageHeaderValues = new Dictionary<string, string>();
        private T client;

        public DynamicProxy(string endpointName, string url, SecurityToken securityToken)
        {
            if (string.IsNullOrEmpty(url))
                factory = new ChannelFactory<T>(endpointName);
            else
                factory = new ChannelFactory<T>(endpointName, new EndpointAddress(url));
            this.securityToken = securityToken;
            factory.Endpoint.Behaviors.Add(new MessageHeaderBehavior(messageHeaderValues));
        }

        /// <summary>
        /// Header name and value, sent with every call.
        /// </summary>
        public Dictionary<string, string> MessageHeaderValues
        {
            get { return messageHeaderValues; }
        }

        /// <summary>
        /// The channel, made on first use.
        /// </summary>
        public T Client
        {
            get
            {
                if (client == null)
                {
                    if (securityToken == null)
                        client = factory.CreateChannel();
                    else
                        client = factory.CreateChannelWithIssuedToken(securityToken);
                }
                return client;
            }
        }

        private class MessageHeaderBehavior : IEndpointBehavior, IClientMessageInspector
        {
            private readonly Dictionary<string, string> headers;

            public MessageHeaderBehavior(Dictionary<string, string> headers)
            {
                this.headers = headers;
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                foreach (KeyValuePair<string, string> header in headers)
                    request.Headers.Add(MessageHeader.CreateHeader(header.Key, string.Empty, header.Value));
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }
        }
    }
}
