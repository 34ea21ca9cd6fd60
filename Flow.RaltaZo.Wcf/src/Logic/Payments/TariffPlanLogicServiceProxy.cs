/*
 * A WCF client proxy for the tariff plan service's LoadFromAssembly operation. The outer proxy
 * passes each call to the object behind its Channel property. ClientBase builds that object
 * through the overridden CreateChannel, so every request ends up in the nested channel class. That
 * channel sends requests through ChannelBase's BeginInvoke/EndInvoke pair, and its synchronous
 * form is built on top of that same pair. Dispose closes the connection, or aborts it if it has
 * faulted.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Payments
{
    public class TariffPlanLogicServiceProxy:
        ClientBase<ITariffPlanLogicService>, ITariffPlanLogicService, IDisposable
    {
        public TariffPlanLogicServiceProxy(Binding binding, EndpointAddress remoteAddress):
            base(binding, remoteAddress) { }

        protected override ITariffPlanLogicService CreateChannel()
        {
            // Sends calls through the hand-written BeginInvoke/EndInvoke path below rather than a
            // channel generated by the runtime.
            return new TariffPlanLogicServiceChannel(this);
        }

        public TariffPlanLogicServiceLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request) 
        {
            return base.Channel.LoadFromAssembly(request);
        }

        public IAsyncResult BeginLoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request, AsyncCallback callback, object asyncState) 
        {
            return base.Channel.BeginLoadFromAssembly(request, callback, asyncState);
        }

        public TariffPlanLogicServiceLoadFromAssemblyResponse EndLoadFromAssembly(IAsyncResult result) 
        {
            return base.Channel.EndLoadFromAssembly(result);
        }

        public void Dispose()
        {
            ICommunicationObject communicationObject = this;
            if (communicationObject.State == CommunicationState.Faulted)
            {
                // Calling Close on a faulted communication object throws, so a faulted proxy is
                // aborted instead, which tears it down without raising.
                communicationObject.Abort();
                return;
            }
            communicationObject.Close();
        }

        private class TariffPlanLogicServiceChannel:
            ChannelBase<ITariffPlanLogicService>, ITariffPlanLogicService, IDisposable
        {
            public TariffPlanLogicServiceChannel(ClientBase<ITariffPlanLogicService> client):
                base(client) { }

            public TariffPlanLogicServiceLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request)
            {
                // Blocks the caller until the Begin/End pair completes; a failure comes out of
                // Result wrapped in an AggregateException rather than as the original exception.
                return Task.Factory.FromAsync<TariffPlanLogicServiceLoadFromAssemblyRequest, TariffPlanLogicServiceLoadFromAssemblyResponse>(
                    BeginLoadFromAssembly,
                    result => EndLoadFromAssembly(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request, AsyncCallback callback, object asyncState)
            {
                // The operation name string must match the contract's operation name for the call
                // to be dispatched.
                return base.BeginInvoke("LoadFromAssembly", new object[] { request }, callback, asyncState);
            }

            public TariffPlanLogicServiceLoadFromAssemblyResponse EndLoadFromAssembly(IAsyncResult result)
            {
                // The empty array means the operation hands back no out or ref values; only the
                // return value is cast to the response type.
                return (TariffPlanLogicServiceLoadFromAssemblyResponse)base.EndInvoke("LoadFromAssembly", new object[0], result);
            }
        }
    }
}
