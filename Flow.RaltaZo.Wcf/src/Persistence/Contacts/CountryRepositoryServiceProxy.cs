/*
 * Gives callers a WCF client for the country operations LoadAll and LoadWithActiveCities, each in
 * a blocking form and a Begin/End form. The public methods pass straight through to Channel, which
 * ClientBase fills from the CreateChannel override with the nested channel class. That class sends
 * each request by operation name through ChannelBase and casts the reply back to the response
 * type. Its blocking methods are built on its own Begin/End pair, so both forms travel the same
 * asynchronous path. Dispose chooses between Abort and Close from the client's communication
 * state.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Client for the country service. Each call is forwarded to the channel that CreateChannel
    /// returns, and Dispose closes or aborts the client.
    /// </summary>
    public class CountryRepositoryServiceProxy : ClientBase<ICountryRepositoryService>, ICountryRepositoryService, IDisposable
    {
        /// <summary>
        /// The binding and address go to ClientBase, which owns the endpoint; nothing else is
        /// configured here.
        /// </summary>
        public CountryRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        protected override ICountryRepositoryService CreateChannel()
        {
            // Passes this client to ChannelBase, which builds the channel on it, so every call
            // through Channel below reaches this object.
            return new CountryRepositoryServiceChannel(this);
        }

        public CountryRepositoryServiceLoadAllResponse LoadAll(CountryRepositoryServiceLoadAllRequest request)
        {
            return Channel.LoadAll(request);
        }

        /// <summary>
        /// Callers must pass the returned IAsyncResult to EndLoadAll to get the response or the
        /// fault.
        /// </summary>
        public IAsyncResult BeginLoadAll(CountryRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAll(request, callback, asyncState);
        }

        public CountryRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
        {
            return Channel.EndLoadAll(result);
        }

        public CountryRepositoryServiceLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request)
        {
            return Channel.LoadWithActiveCities(request);
        }

        public IAsyncResult BeginLoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadWithActiveCities(request, callback, asyncState);
        }

        public CountryRepositoryServiceLoadWithActiveCitiesResponse EndLoadWithActiveCities(IAsyncResult result)
        {
            return Channel.EndLoadWithActiveCities(result);
        }

        /// <summary>
        /// Close on a faulted communication object throws, so a faulted client is aborted instead.
        /// Because the class lists IDisposable again, a using block reaches this method.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        private class CountryRepositoryServiceChannel : ChannelBase<ICountryRepositoryService>, ICountryRepositoryService
        {
            public CountryRepositoryServiceChannel(ClientBase<ICountryRepositoryService> client) : base(client)
            {
            }

            public CountryRepositoryServiceLoadAllResponse LoadAll(CountryRepositoryServiceLoadAllRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadAll, (result) => EndLoadAll(result), request, null).Result;
            }

            public IAsyncResult BeginLoadAll(CountryRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
            {
                // The one-element array carries the request as the operation's single argument, so
                // its slot order must match the operation's parameters.
                object[] _args = new object[1];
                _args[0] = request;
                // The string must equal the contract's operation name so that ChannelBase picks
                // the right operation description.
                return base.BeginInvoke("LoadAll", _args, callback, asyncState);
            }

            public CountryRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
            {
                // The array is empty because the operation has no out or ref parameters to fill;
                // the result comes back only as the return value.
                object[] _args = new object[0];
                // The cast assumes the reply was deserialized as this response type.
                return (CountryRepositoryServiceLoadAllResponse)base.EndInvoke("LoadAll", _args, result);
            }

            public CountryRepositoryServiceLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request)
            {
                // This uses the same blocking pattern as LoadAll: the Begin call starts on this
                // thread, and Result waits for EndLoadWithActiveCities.
                return Task.Factory.FromAsync(BeginLoadWithActiveCities, (result) => EndLoadWithActiveCities(result), request, null).Result;
            }

            public IAsyncResult BeginLoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadWithActiveCities", _args, callback, asyncState);
            }

            public CountryRepositoryServiceLoadWithActiveCitiesResponse EndLoadWithActiveCities(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CountryRepositoryServiceLoadWithActiveCitiesResponse)base.EndInvoke("LoadWithActiveCities", _args, result);
            }
        }
    }
}
