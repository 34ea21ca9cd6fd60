/*
 * WCF client for the title service that routes each call through a nested ChannelBase channel
 * built in CreateChannel. The public methods forward to that channel. The channel sends LoadAll by
 * name through BeginInvoke and EndInvoke, and its blocking LoadAll waits on that same Begin/End
 * pair.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Client for the title service. Each call is forwarded to the channel that
    /// CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class TitleRepositoryServiceProxy : ClientBase<ITitleRepositoryService>, ITitleRepositoryService, IDisposable
    {
        public TitleRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this the first time Channel is read and reuses the channel it gets
        /// back.
        /// </summary>
        protected override ITitleRepositoryService CreateChannel()
        {
            return new TitleRepositoryServiceChannel(this);
        }

        public TitleRepositoryServiceLoadAllResponse LoadAll(TitleRepositoryServiceLoadAllRequest request)
        {
            return Channel.LoadAll(request);
        }

        public IAsyncResult BeginLoadAll(TitleRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAll(request, callback, asyncState);
        }

        public TitleRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
        {
            return Channel.EndLoadAll(result);
        }

        public void Dispose()
        {
            ICommunicationObject channel = this;
            // IDisposable is re-listed on this class, so using maps to this method. A faulted
            // client is aborted because Close throws in that state.
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        /// <summary>
        /// ChannelBase sends each operation by name, so "LoadAll" must match the operation name in
        /// the service contract.
        /// </summary>
        private class TitleRepositoryServiceChannel : ChannelBase<ITitleRepositoryService>, ITitleRepositoryService
        {
            public TitleRepositoryServiceChannel(ClientBase<ITitleRepositoryService> client) : base(client)
            {
            }

            public TitleRepositoryServiceLoadAllResponse LoadAll(TitleRepositoryServiceLoadAllRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadAll, (result) => EndLoadAll(result), request, null).Result;
            }

            public IAsyncResult BeginLoadAll(TitleRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The request is the single in-argument, packed into an array in contract order.
                return base.BeginInvoke("LoadAll", _args, callback, asyncState);
            }

            public TitleRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result)
            {
                object[] _args = new object[0];
                // No out-parameters are expected, so the array is empty; the untyped result is
                // cast to the reply message.
                return (TitleRepositoryServiceLoadAllResponse)base.EndInvoke("LoadAll", _args, result);
            }
        }
    }
}
