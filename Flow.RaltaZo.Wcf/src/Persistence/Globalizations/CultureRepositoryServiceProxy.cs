/*
 * Provides a culture client whose two operations each come as a blocking call and as a Begin/End
 * pair. The public methods only pass through to Channel. The nested channel class does the actual
 * sending through ChannelBase.BeginInvoke and EndInvoke, keyed by operation name. Even its
 * blocking methods go through Begin and End, waiting on a task built from them. As a result, every
 * call, blocking or not, takes the same asynchronous path to the wire.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Flow.RaltaZo.Persistence.Contacts;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    /// <summary>
    /// Client for the culture repository service. Each call is forwarded to the channel that
    /// CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class CultureRepositoryServiceProxy : ClientBase<ICultureRepositoryService>, ICultureRepositoryService, IDisposable
    {
        /// <summary>
        /// All endpoint settings come from these two arguments, which go straight to ClientBase.
        /// </summary>
        public CultureRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Returning the nested ChannelBase subclass here is what routes every operation through
        /// the BeginInvoke and EndInvoke calls further down.
        /// </summary>
        protected override ICultureRepositoryService CreateChannel()
        {
            return new CultureRepositoryServiceChannel(this);
        }

        /// <summary>
        /// Blocks the calling thread until the channel's task completes.
        /// </summary>
        public CultureRepositoryServiceLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request)
        {
            return Channel.LoadAllCultureInvariant(request);
        }

        /// <summary>
        /// The returned IAsyncResult must be passed to EndLoadAllCultureInvariant to get the
        /// response, or the exception if the call failed.
        /// </summary>
        public IAsyncResult BeginLoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAllCultureInvariant(request, callback, asyncState);
        }

        public CultureRepositoryServiceLoadAllCultureInvariantResponse EndLoadAllCultureInvariant(IAsyncResult result)
        {
            return Channel.EndLoadAllCultureInvariant(result);
        }

        /// <summary>
        /// Blocking form of LoadAll; like the invariant load, it waits inside the channel.
        /// </summary>
        public CultureRepositoryServiceLoadAllResponse LoadAll(CultureRepositoryServiceLoadAllRequest request)
        {
            return Channel.LoadAll(request);
        }

        /// <summary>
        /// Pair this with EndLoadAll on the same IAsyncResult.
        /// </summary>
        public IAsyncResult BeginLoadAll(CultureRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAll(request, callback, asyncState);
        }

        public CultureRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
        {
            return Channel.EndLoadAll(result);
        }

        /// <summary>
        /// Close on a faulted communication object throws, so a faulted client is aborted instead,
        /// and any other state gets the orderly Close.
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
        private class CultureRepositoryServiceChannel : ChannelBase<ICultureRepositoryService>, ICultureRepositoryService
        {
            public CultureRepositoryServiceChannel(ClientBase<ICultureRepositoryService> client) : base(client)
            {
            }

            /// <summary>
            /// The request is the state argument of FromAsync and is passed to
            /// BeginLoadAllCultureInvariant as its first parameter.
            /// </summary>
            public CultureRepositoryServiceLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task<CultureRepositoryServiceLoadAllCultureInvariantResponse>.Factory.FromAsync(
                    BeginLoadAllCultureInvariant,
                    result => EndLoadAllCultureInvariant(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request, AsyncCallback callback, object asyncState)
            {
                // BeginInvoke takes the operation's in-arguments as an object array in contract
                // order; the request is the only one.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadAllCultureInvariant", _args, callback, asyncState);
            }

            public CultureRepositoryServiceLoadAllCultureInvariantResponse EndLoadAllCultureInvariant(IAsyncResult result)
            {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill.
                // The object it returns is cast to the reply contract type.
                object[] _args = new object[0];
                return (CultureRepositoryServiceLoadAllCultureInvariantResponse)base.EndInvoke("LoadAllCultureInvariant", _args, result);
            }

            /// <summary>
            /// Same blocking wrapper as the invariant load, built on BeginLoadAll and EndLoadAll
            /// below.
            /// </summary>
            public CultureRepositoryServiceLoadAllResponse LoadAll(CultureRepositoryServiceLoadAllRequest request)
            {
                return Task<CultureRepositoryServiceLoadAllResponse>.Factory.FromAsync(
                    BeginLoadAll,
                    result => EndLoadAll(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadAll(CultureRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
            {
                // The request is the sole in-argument, at index 0.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadAll", _args, callback, asyncState);
            }

            public CultureRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
            {
                // No out or ref parameters, so the array stays empty.
                object[] _args = new object[0];
                return (CultureRepositoryServiceLoadAllResponse)base.EndInvoke("LoadAll", _args, result);
            }
        }
    }
}
