/*
 * Wraps a WCF client for a parking-session service contract in which every operation comes both as
 * a blocking call and as a Begin/End pair. Callers use the outer proxy, whose members only forward
 * to the channel returned from the overridden CreateChannel. The nested channel does the real
 * work. Its Begin methods send the request through ChannelBase.BeginInvoke, naming the operation
 * by string, and its End methods collect and cast the reply. Its blocking forms are built on top
 * of that Begin/End pair. Dispose ends the connection, choosing Abort or Close according to the
 * channel's state.
 */
namespace Flow.RaltaZo.Logic.Payments
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    /// <summary>
    /// IDisposable is listed again here, which re-implements that interface, so IDisposable.Dispose
    /// maps to the public Dispose below and not to ClientBase's own implementation. A using block
    /// around this proxy therefore runs the Abort-or-Close logic.
    /// </summary>
    public class ParkingSessionLogicServiceProxy : ClientBase<IParkingSessionLogicService>, IParkingSessionLogicService, IDisposable
    {
        /// <summary>
        /// The endpoint is described entirely by these two arguments, not by a configuration
        /// section, and ClientBase builds its channel factory from them.
        /// </summary>
        public ParkingSessionLogicServiceProxy(Binding binding, EndpointAddress remoteAddress) 
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This is the channel ClientBase hands out for this proxy. Each contract operation goes
        /// through ChannelBase's BeginInvoke and EndInvoke, named by a string the compiler does not
        /// check, so a renamed contract operation has to be renamed in these strings too.
        /// </summary>
        private class ParkingSessionLogicServiceChannel : ChannelBase<IParkingSessionLogicService>, IParkingSessionLogicService
        {
            /// <summary>
            /// Passing the owning client lets ChannelBase send calls over that client's binding,
            /// address and underlying channel.
            /// </summary>
            public ParkingSessionLogicServiceChannel(ClientBase<IParkingSessionLogicService> client) 
                : base(client)
            {
            }

            #region IParkingSessionLogicService Members
            /// <summary>
            /// FromAsync wraps BeginStart and EndStart in a Task, and Result blocks the calling
            /// thread until EndStart has returned. A fault raised in EndStart reaches the caller
            /// wrapped in an AggregateException rather than as the bare exception. Every other
            /// blocking operation in this class repeats this pattern.
            /// </summary>
            public ParkingSessionLogicServiceStartResponse Start(ParkingSessionLogicServiceStartRequest request)
            {
                // The trailing null is the async state; the Task carries the reply, so no caller
                // state is needed.
                return Task<ParkingSessionLogicServiceStartResponse>.Factory.FromAsync<ParkingSessionLogicServiceStartRequest>(this.BeginStart, this.EndStart, request, null).Result;
            }

            /// <summary>
            /// The request is the operation's only input, so the argument array holds that one
            /// object. The callback and asyncState are passed on as given and come back through the
            /// returned IAsyncResult.
            /// </summary>
            public IAsyncResult BeginStart(ParkingSessionLogicServiceStartRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("Start", new object[] { 
                    request}, callback, asyncState);
            }

            /// <summary>
            /// The empty array means the operation has no out or ref parameters to fill. The reply
            /// object is cast to the response type, and the result argument must be the
            /// IAsyncResult that BeginStart returned.
            /// </summary>
            public ParkingSessionLogicServiceStartResponse EndStart(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceStartResponse)(base.EndInvoke("Start", new object[0], result)));
            }

            /// <summary>
            /// Stop follows the Start pattern with its own request type, response type and
            /// operation-name string.
            /// </summary>
            public ParkingSessionLogicServiceStopResponse Stop(ParkingSessionLogicServiceStopRequest request)
            {
                return Task<ParkingSessionLogicServiceStopResponse>.Factory.FromAsync<ParkingSessionLogicServiceStopRequest>(this.BeginStop, this.EndStop, request, null).Result;
            }

            public IAsyncResult BeginStop(ParkingSessionLogicServiceStopRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("Stop", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServiceStopResponse EndStop(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceStopResponse)(base.EndInvoke("Stop", new object[0], result)));
            }

            /// <summary>
            /// CheckCurrent uses the same Begin/End-over-Task shape; only the types and the
            /// operation string differ.
            /// </summary>
            public ParkingSessionLogicServiceCheckCurrentResponse CheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request)
            {
                return Task<ParkingSessionLogicServiceCheckCurrentResponse>.Factory.FromAsync<ParkingSessionLogicServiceCheckCurrentRequest>(this.BeginCheckCurrent, this.EndCheckCurrent, request, null).Result;
            }

            public IAsyncResult BeginCheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("CheckCurrent", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServiceCheckCurrentResponse EndCheckCurrent(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceCheckCurrentResponse)(base.EndInvoke("CheckCurrent", new object[0], result)));
            }

            /// <summary>
            /// EndEndExpiredSessions is the End half of the EndExpiredSessions operation, not a
            /// separate call; the doubled prefix comes from adding End to an operation name that
            /// already starts with End.
            /// </summary>
            public ParkingSessionLogicServiceEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request)
            {
                return Task<ParkingSessionLogicServiceEndExpiredSessionsResponse>.Factory.FromAsync<ParkingSessionLogicServiceEndExpiredSessionsRequest>(this.BeginEndExpiredSessions, this.EndEndExpiredSessions, request, null).Result;
            }

            public IAsyncResult BeginEndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("EndExpiredSessions", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServiceEndExpiredSessionsResponse EndEndExpiredSessions(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceEndExpiredSessionsResponse)(base.EndInvoke("EndExpiredSessions", new object[0], result)));
            }

            /// <summary>
            /// PayClosedParkingSessions is wired the same way, so a fault from the service surfaces
            /// in EndPayClosedParkingSessions, or, for the blocking form, from Result.
            /// </summary>
            public ParkingSessionLogicServicePayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request)
            {
                return Task<ParkingSessionLogicServicePayClosedParkingSessionsResponse>.Factory.FromAsync<ParkingSessionLogicServicePayClosedParkingSessionsRequest>(this.BeginPayClosedParkingSessions, this.EndPayClosedParkingSessions, request, null).Result;
            }

            public IAsyncResult BeginPayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("PayClosedParkingSessions", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServicePayClosedParkingSessionsResponse EndPayClosedParkingSessions(IAsyncResult result)
            {
                return ((ParkingSessionLogicServicePayClosedParkingSessionsResponse)(base.EndInvoke("PayClosedParkingSessions", new object[0], result)));
            }

            /// <summary>
            /// The long operation name must match the contract's operation name exactly, because it
            /// appears only as a string literal in both BeginInvoke and EndInvoke.
            /// </summary>
            public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request)
            {
                return Task<ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse>.Factory.FromAsync<ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest>(this.BeginStartByParkingMeterNameAndPlateNumber, this.EndStartByParkingMeterNameAndPlateNumber, request, null).Result;
            }

            public IAsyncResult BeginStartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("StartByParkingMeterNameAndPlateNumber", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse EndStartByParkingMeterNameAndPlateNumber(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse)(base.EndInvoke("StartByParkingMeterNameAndPlateNumber", new object[0], result)));
            }

            /// <summary>
            /// StopByCustomer is the last operation and is built the same way as the others.
            /// </summary>
            public ParkingSessionLogicServiceStopByCustomerResponse StopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request)
            {
                return Task<ParkingSessionLogicServiceStopByCustomerResponse>.Factory.FromAsync<ParkingSessionLogicServiceStopByCustomerRequest>(this.BeginStopByCustomer, this.EndStopByCustomer, request, null).Result;
            }

            public IAsyncResult BeginStopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("StopByCustomer", new object[] { 
                    request}, callback, asyncState);
            }

            public ParkingSessionLogicServiceStopByCustomerResponse EndStopByCustomer(IAsyncResult result)
            {
                return ((ParkingSessionLogicServiceStopByCustomerResponse)(base.EndInvoke("StopByCustomer", new object[0], result)));
            }
            #endregion
        }

        /// <summary>
        /// ClientBase calls this override when it needs its Channel, so every base.Channel use in
        /// the forwarding members below reaches a ParkingSessionLogicServiceChannel bound to this
        /// proxy.
        /// </summary>
        protected override IParkingSessionLogicService CreateChannel()
        {
            return new ParkingSessionLogicServiceChannel(this);
        }

        /// <summary>
        /// Each public operation hands its arguments to base.Channel unchanged and adds no logic of
        /// its own. Blocking, exceptions and results are therefore exactly those of the nested
        /// channel.
        /// </summary>
        public ParkingSessionLogicServiceStartResponse Start(ParkingSessionLogicServiceStartRequest request)
        {
            return base.Channel.Start(request);
        }

        /// <summary>
        /// Callers must pass the IAsyncResult returned here to EndStart on the same proxy to get
        /// the response or the fault.
        /// </summary>
        public IAsyncResult BeginStart(ParkingSessionLogicServiceStartRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStart(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceStartResponse EndStart(IAsyncResult result)
        {
            return base.Channel.EndStart(result);
        }

        public ParkingSessionLogicServiceStopResponse Stop(ParkingSessionLogicServiceStopRequest request)
        {
            return base.Channel.Stop(request);
        }

        public IAsyncResult BeginStop(ParkingSessionLogicServiceStopRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStop(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceStopResponse EndStop(IAsyncResult result)
        {
            return base.Channel.EndStop(result);
        }

        public ParkingSessionLogicServiceCheckCurrentResponse CheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request)
        {
            return base.Channel.CheckCurrent(request);
        }

        public IAsyncResult BeginCheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCheckCurrent(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceCheckCurrentResponse EndCheckCurrent(IAsyncResult result)
        {
            return base.Channel.EndCheckCurrent(result);
        }

        /// <summary>
        /// The forwarders for EndExpiredSessions keep the doubled End prefix in their names, and
        /// the End half is EndEndExpiredSessions.
        /// </summary>
        public ParkingSessionLogicServiceEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request)
        {
            return base.Channel.EndExpiredSessions(request);
        }

        public IAsyncResult BeginEndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEndExpiredSessions(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceEndExpiredSessionsResponse EndEndExpiredSessions(IAsyncResult result)
        {
            return base.Channel.EndEndExpiredSessions(result);
        }

        public ParkingSessionLogicServicePayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request)
        {
            return base.Channel.PayClosedParkingSessions(request);
        }

        public IAsyncResult BeginPayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPayClosedParkingSessions(request, callback, asyncState);
        }

        public ParkingSessionLogicServicePayClosedParkingSessionsResponse EndPayClosedParkingSessions(IAsyncResult result)
        {
            return base.Channel.EndPayClosedParkingSessions(result);
        }

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request)
        {
            return base.Channel.StartByParkingMeterNameAndPlateNumber(request);
        }

        public IAsyncResult BeginStartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStartByParkingMeterNameAndPlateNumber(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse EndStartByParkingMeterNameAndPlateNumber(IAsyncResult result)
        {
            return base.Channel.EndStartByParkingMeterNameAndPlateNumber(result);
        }

        /// <summary>
        /// These last forwarders, for StopByCustomer, follow the same pattern: the blocking form
        /// waits on the channel, and the Begin/End pair hands back the channel's IAsyncResult.
        /// </summary>
        public ParkingSessionLogicServiceStopByCustomerResponse StopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request)
        {
            return base.Channel.StopByCustomer(request);
        }

        public IAsyncResult BeginStopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginStopByCustomer(request, callback, asyncState);
        }

        public ParkingSessionLogicServiceStopByCustomerResponse EndStopByCustomer(IAsyncResult result)
        {
            return base.Channel.EndStopByCustomer(result);
        }

        /// <summary>
        /// Calling Close on a channel in the Faulted state throws, so a faulted channel is aborted
        /// instead, which tears it down at once without a graceful shutdown.
        /// </summary>
        public void Dispose()
        {
            // ClientBase implements ICommunicationObject, so this is a plain reference conversion
            // that gives access to State, Abort and Close.
            ICommunicationObject communicationObject = this;
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                // Close shuts the channel down gracefully and can wait up to the binding's close
                // timeout. Any exception it throws propagates out of Dispose.
                communicationObject.Close();
            }
        }
    }
}
