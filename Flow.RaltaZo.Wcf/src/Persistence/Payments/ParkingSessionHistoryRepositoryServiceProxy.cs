/*
 * Provides a parking session history client with two operations, each offered as a blocking call
 * and as a Begin/End pair. The public methods pass straight through to Channel. The nested channel
 * sends everything through ChannelBase.BeginInvoke and EndInvoke, keyed by operation name. Its
 * blocking methods are built on its own Begin and End methods, waiting on a task. As a result,
 * every call, blocking or not, reaches the wire through the same asynchronous path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client for the parking session history repository service. Each call is forwarded to the
    /// channel that CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class ParkingSessionHistoryRepositoryServiceProxy : ClientBase<IParkingSessionHistoryRepositoryService>, IParkingSessionHistoryRepositoryService, IDisposable
    {
        /// <summary>
        /// All endpoint settings come from these two arguments, which go straight to ClientBase.
        /// </summary>
        public ParkingSessionHistoryRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Returning the nested ChannelBase subclass routes every operation through BeginInvoke and
        /// EndInvoke.
        /// </summary>
        protected override IParkingSessionHistoryRepositoryService CreateChannel()
        {
            return new ParkingSessionHistoryRepositoryServiceChannel(this);
        }

        /// <summary>
        /// Blocks the caller until the channel's task completes.
        /// </summary>
        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request)
        {
            return Channel.GetByCurrentUser(request);
        }

        /// <summary>
        /// The returned IAsyncResult must be passed to EndGetByCurrentUser to get the reply, or the
        /// exception if the call failed.
        /// </summary>
        public IAsyncResult BeginGetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetByCurrentUser(request, callback, asyncState);
        }

        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse EndGetByCurrentUser(IAsyncResult result)
        {
            return Channel.EndGetByCurrentUser(result);
        }

        /// <summary>
        /// Blocking form of the by-period call, waiting inside the channel like GetByCurrentUser.
        /// </summary>
        public ParkingSessionHistoryRepositoryServiceGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request)
        {
            return Channel.GetByPeriod(request);
        }

        /// <summary>
        /// Pair this with EndGetByPeriod on the same IAsyncResult.
        /// </summary>
        public IAsyncResult BeginGetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetByPeriod(request, callback, asyncState);
        }

        public ParkingSessionHistoryRepositoryServiceGetByPeriodResponse EndGetByPeriod(IAsyncResult result)
        {
            return Channel.EndGetByPeriod(result);
        }

        /// <summary>
        /// Close on a faulted communication object throws, so a faulted client is aborted instead,
        /// and any other state is closed normally.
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
        private class ParkingSessionHistoryRepositoryServiceChannel : ChannelBase<IParkingSessionHistoryRepositoryService>, IParkingSessionHistoryRepositoryService
        {
            public ParkingSessionHistoryRepositoryServiceChannel(ClientBase<IParkingSessionHistoryRepositoryService> client) : base(client)
            {
            }

            /// <summary>
            /// FromAsync passes the request to BeginGetByCurrentUser and then runs
            /// EndGetByCurrentUser on the result, so the blocking path shares the asynchronous
            /// code.
            /// </summary>
            public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task<ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse>.Factory.FromAsync(
                    BeginGetByCurrentUser,
                    result => EndGetByCurrentUser(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginGetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                // BeginInvoke takes the in-arguments as an object array in contract order; the
                // request is the only one.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("GetByCurrentUser", _args, callback, asyncState);
            }

            public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse EndGetByCurrentUser(IAsyncResult result)
            {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill.
                // The returned object is cast to the reply contract type.
                object[] _args = new object[0];
                return (ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse)base.EndInvoke("GetByCurrentUser", _args, result);
            }

            public ParkingSessionHistoryRepositoryServiceGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request)
            {
                // Same blocking wrapper as GetByCurrentUser, built on BeginGetByPeriod and
                // EndGetByPeriod.
                return Task<ParkingSessionHistoryRepositoryServiceGetByPeriodResponse>.Factory.FromAsync(
                    BeginGetByPeriod,
                    result => EndGetByPeriod(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginGetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request, AsyncCallback callback, object asyncState)
            {
                // The request is the sole in-argument, at index 0.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("GetByPeriod", _args, callback, asyncState);
            }

            public ParkingSessionHistoryRepositoryServiceGetByPeriodResponse EndGetByPeriod(IAsyncResult result)
            {
                // No out or ref parameters, so the array stays empty before the reply is cast.
                object[] _args = new object[0];
                return (ParkingSessionHistoryRepositoryServiceGetByPeriodResponse)base.EndInvoke("GetByPeriod", _args, result);
            }
        }
    }
}
