/*
 * Implements the country plate service contract as a WCF client whose channel is a hand-built
 * ChannelBase subclass. The public methods forward to ClientBase's Channel, which is produced by
 * the overridden CreateChannel. The nested channel turns each call into a named
 * BeginInvoke/EndInvoke on the underlying client. Even the blocking LoadAll goes through that
 * asynchronous pair.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Client for the country plate service. Each call is forwarded to the channel that
    /// CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class CountryPlateRepositoryServiceProxy : ClientBase<ICountryPlateRepositoryService>, ICountryPlateRepositoryService, IDisposable
    {
        public CountryPlateRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this to obtain the Channel used by the forwarding methods. Passing this
        /// client lets ChannelBase send through the client's inner channel.
        /// </summary>
        protected override ICountryPlateRepositoryService CreateChannel()
        {
            return new CountryPlateRepositoryServiceChannel(this);
        }

        public CountryPlateRepositoryServiceLoadAllResponse LoadAll(CountryPlateRepositoryServiceLoadAllRequest request)
        {
            return Channel.LoadAll(request);
        }

        public IAsyncResult BeginLoadAll(CountryPlateRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAll(request, callback, asyncState);
        }

        public CountryPlateRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
        {
            return Channel.EndLoadAll(result);
        }

        /// <summary>
        /// Replaces ClientBase's own disposal so that a faulted client is aborted rather than
        /// closed, since Close on a faulted object throws.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        /// <summary>
        /// Each contract method is mapped by hand onto ChannelBase's generic invoke calls, keyed by
        /// operation name.
        /// </summary>
        private class CountryPlateRepositoryServiceChannel : ChannelBase<ICountryPlateRepositoryService>, ICountryPlateRepositoryService
        {
            public CountryPlateRepositoryServiceChannel(ClientBase<ICountryPlateRepositoryService> client) : base(client)
            {
            }

            public CountryPlateRepositoryServiceLoadAllResponse LoadAll(CountryPlateRepositoryServiceLoadAllRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadAll, (result) => EndLoadAll(result), request, null).Result;
            }

            public IAsyncResult BeginLoadAll(CountryPlateRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The name must match the contract's LoadAll operation, and the argument array
                // holds the request as its only parameter, in order.
                return base.BeginInvoke("LoadAll", _args, callback, asyncState);
            }

            public CountryPlateRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
            {
                // The array is empty because the operation has no out or ref parameters. The reply
                // comes back only as EndInvoke's return value, cast to the response type.
                object[] _args = new object[0];
                return (CountryPlateRepositoryServiceLoadAllResponse)base.EndInvoke("LoadAll", _args, result);
            }
        }
    }
}
