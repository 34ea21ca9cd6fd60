/*
 * WCF client for the tariff plan repository service, built on ClientBase. Every public operation
 * forwards to Channel, which ClientBase obtains from the CreateChannel override, so calls reach
 * the nested channel class. That class sends each request by operation name through ChannelBase's
 * BeginInvoke and EndInvoke. It implements the synchronous operations by wrapping the Begin/End
 * pair in a Task and blocking on its result. Dispose closes the client, or aborts it if it has
 * faulted.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments {
    public class TariffPlanRepositoryServiceProxy : ClientBase<ITariffPlanRepositoryService>, ITariffPlanRepositoryService, IDisposable
	{
    public TariffPlanRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
    }
        /// <summary>
        /// Returning the nested channel means its Begin/End methods handle every call made through
        /// Channel.
        /// </summary>
        protected override ITariffPlanRepositoryService CreateChannel()
        {
            return new TariffPlanRepositoryServiceChannel(this);
        }
                public TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request)
        {
            return Channel.LoadByParkingZoneIdAndTime(request);
        }

        public IAsyncResult BeginLoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByParkingZoneIdAndTime(request, callback, asyncState);
        }

        public TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse EndLoadByParkingZoneIdAndTime(IAsyncResult result)
        {
            return Channel.EndLoadByParkingZoneIdAndTime(result);
        }
                public TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request)
        {
            return Channel.LoadAssemblyByTariffPlanId(request);
        }

        public IAsyncResult BeginLoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadAssemblyByTariffPlanId(request, callback, asyncState);
        }

        public TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse EndLoadAssemblyByTariffPlanId(IAsyncResult result)
        {
            return Channel.EndLoadAssemblyByTariffPlanId(result);
        }


        /// <summary>
        /// ChannelBase serialises each call from an operation name and an arguments array, so the
        /// names passed below must match the service contract's operation names.
        /// </summary>
        private class TariffPlanRepositoryServiceChannel : ChannelBase<ITariffPlanRepositoryService>, ITariffPlanRepositoryService, IDisposable
		{
        public TariffPlanRepositoryServiceChannel(ClientBase<ITariffPlanRepositoryService> client) : base(client) {
        }

                            /// <summary>
                            /// FromAsync starts BeginLoadByParkingZoneIdAndTime and .Result blocks
                            /// the calling thread until the End call returns; a service fault
                            /// surfaces here as an AggregateException wrapping the original
                            /// exception.
                            /// </summary>
                            public TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request)
        {
            return Task<TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse>.Factory.FromAsync(
                BeginLoadByParkingZoneIdAndTime,
                result => EndLoadByParkingZoneIdAndTime(result),
                request,
                null
                ).Result;
        }

        public IAsyncResult BeginLoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request, AsyncCallback callback, object asyncState)
        {
            // The arguments array holds the single message contract in parameter order, matching
            // the operation's one input.
            object[] args = new object[1];
            args[0] = request;
            return base.BeginInvoke("LoadByParkingZoneIdAndTime", args, callback, asyncState);
        }

        public TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse EndLoadByParkingZoneIdAndTime(IAsyncResult result)
        {
            // The empty array means the operation has no out or ref parameters to fill; the
            // response comes back as the return value.
            object[] _args = new object[0];
            return (TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse)(base.EndInvoke("LoadByParkingZoneIdAndTime", _args, result));
        }
                                    /// <summary>
                                    /// Same blocking pattern as LoadByParkingZoneIdAndTime, applied
                                    /// to the assembly operation.
                                    /// </summary>
                                    public TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request)
        {
            return Task<TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse>.Factory.FromAsync(
                BeginLoadAssemblyByTariffPlanId,
                result => EndLoadAssemblyByTariffPlanId(result),
                request,
                null
                ).Result;
        }

        public IAsyncResult BeginLoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request, AsyncCallback callback, object asyncState)
        {
            object[] args = new object[1];
            args[0] = request;
            return base.BeginInvoke("LoadAssemblyByTariffPlanId", args, callback, asyncState);
        }

        public TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse EndLoadAssemblyByTariffPlanId(IAsyncResult result)
        {
            object[] _args = new object[0];
            return (TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse)(base.EndInvoke("LoadAssemblyByTariffPlanId", _args, result));
        }
        }
        /// <summary>
        /// Belongs to the outer client; Close on a faulted client would throw, so Abort releases it
        /// instead.
        /// </summary>
        public void Dispose()
        {
            var comObj = (ICommunicationObject)this;
            if (comObj.State == CommunicationState.Faulted)
            {
                comObj.Abort();
            }
            else
            {
                comObj.Close();
            }
        }
    }
}
