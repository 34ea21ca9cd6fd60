/*
 * Calls the remote severity repository service over WCF, offering both a blocking call and a
 * Begin/End asynchronous pair for loading all severities. The public proxy forwards each call to
 * Channel, which the overridden CreateChannel supplies as the nested channel class. That channel
 * sends requests through ClientBase's name-based BeginInvoke/EndInvoke, and its blocking call is
 * built on its own Begin/End pair.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Validations
{
    public class SeverityRepositoryServiceProxy : ClientBase<ISeverityRepositoryService>, ISeverityRepositoryService, IDisposable
    {
        public SeverityRepositoryServiceProxy(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Overriding this makes Channel the nested class below instead of the default channel from
        /// ClientBase's channel factory.
        /// </summary>
        protected override ISeverityRepositoryService CreateChannel()
        {
            return new SeverityRepositoryServiceChannel(this);
        }

        public SeverityRepositoryServiceLoadAllSeveritiesResponse LoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request)
        {
            return Channel.LoadAllSeverities(request);
        }

        public IAsyncResult BeginLoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAllSeverities(request, callback, asyncState);
        }

        public SeverityRepositoryServiceLoadAllSeveritiesResponse EndLoadAllSeverities(IAsyncResult result)
        {
            return Channel.EndLoadAllSeverities(result);
        }

        /// <summary>
        /// Closing a faulted channel throws, so it is aborted instead; otherwise Close shuts it
        /// down gracefully.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        private class SeverityRepositoryServiceChannel :
         ClientBase<ISeverityRepositoryService>.ChannelBase<ISeverityRepositoryService>, ISeverityRepositoryService
        {
            public SeverityRepositoryServiceChannel(ClientBase<ISeverityRepositoryService> client) : base(client)
            {
            }

            public SeverityRepositoryServiceLoadAllSeveritiesResponse LoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request)
            {
                // Wraps the Begin/End pair in a task and blocks on Result, so any failure arrives
                // wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadAllSeverities, (result) => EndLoadAllSeverities(result), request, null).Result;
            }

            public IAsyncResult BeginLoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The operation is looked up on the contract by this name, so it must match the
                // contract's operation.
                var _result = base.BeginInvoke("LoadAllSeverities", _args, callback, asyncState);
                return _result;
            }

            public SeverityRepositoryServiceLoadAllSeveritiesResponse EndLoadAllSeverities(IAsyncResult result)
            {
                // The operation has no out or ref parameters, so an empty array is passed.
                object[] _args = new object[0];
                var _result = (SeverityRepositoryServiceLoadAllSeveritiesResponse)base.EndInvoke("LoadAllSeverities", _args, result);
                return _result;
            }
        }
    }
}
