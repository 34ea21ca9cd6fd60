/*
 * Provides a client for loading parking session origins, offered as one blocking call and one
 * Begin/End pair. The public methods pass through to Channel. The nested channel sends through
 * ChannelBase.BeginInvoke and EndInvoke under the operation name, and builds its blocking call
 * from its own Begin and End.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client for the parking session origin repository service. Each call is forwarded to the
    /// channel that CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class ParkingSessionOriginRepositoryServiceProxy : ClientBase<IParkingSessionOriginRepositoryService>, IParkingSessionOriginRepositoryService, IDisposable
    {
        /// <summary>
        /// All endpoint settings come from these two arguments.
        /// </summary>
        public ParkingSessionOriginRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Returning the nested ChannelBase subclass routes both forms of LoadAll through
        /// BeginInvoke and EndInvoke.
        /// </summary>
        protected override IParkingSessionOriginRepositoryService CreateChannel()
        {
            return new ParkingSessionOriginRepositoryServiceChannel(this);
        }

        public ParkingSessionOriginRepositoryServiceLoadAllResponse LoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request)
        {
            return Channel.LoadAll(request);
        }

        /// <summary>
        /// Pair this with EndLoadAll on the same IAsyncResult to get the reply or its exception.
        /// </summary>
        public IAsyncResult BeginLoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAll(request, callback, asyncState);
        }

        public ParkingSessionOriginRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
        {
            return Channel.EndLoadAll(result);
        }

        /// <summary>
        /// A faulted client is aborted, because Close would throw in that state; any other state is
        /// closed normally.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject communicationObject = this;
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }

        /// <summary>
        /// Implements the contract on ChannelBase. The operation name strings must match the
        /// contract's operation names.
        /// </summary>
        private class ParkingSessionOriginRepositoryServiceChannel : ChannelBase<IParkingSessionOriginRepositoryService>, IParkingSessionOriginRepositoryService
        {
            public ParkingSessionOriginRepositoryServiceChannel(ClientBase<IParkingSessionOriginRepositoryService> client) : base(client)
            {
            }

            public ParkingSessionOriginRepositoryServiceLoadAllResponse LoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task<ParkingSessionOriginRepositoryServiceLoadAllResponse>.Factory.FromAsync(
                    BeginLoadAll,
                    result => EndLoadAll(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
            {
                // BeginInvoke takes the in-arguments as an array in contract order; the request is
                // the only one.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadAll", _args, callback, asyncState);
            }

            public ParkingSessionOriginRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
            {
                // Empty because LoadAll has no out or ref parameters; the returned object is cast
                // to the reply contract type.
                object[] _args = new object[0];
                return (ParkingSessionOriginRepositoryServiceLoadAllResponse)base.EndInvoke("LoadAll", _args, result);
            }
        }
    }
}
