/*
 * Client proxy that calls three remote parking meter operations through WCF, each offered as a
 * blocking call and as a Begin/End asynchronous pair. The outer class forwards every call to
 * `base.Channel`, which `ClientBase` builds by calling the overridden `CreateChannel`, so all
 * traffic passes through the nested channel class. That channel sends each request with
 * `ChannelBase.BeginInvoke` and collects the reply with `EndInvoke`, naming the contract operation
 * by string. Its blocking methods are built on the same Begin/End pair and wait for the task's
 * result. `Dispose` shuts the proxy down, choosing Abort or Close by the communication state.
 */
namespace Flow.RaltaZo.Logic.Terminals {
    
    
    /// <summary>
    /// This client is used to communicate with the 'ParkingMeterLogicService' service.
    /// </summary>
    public class ParkingMeterLogicServiceProxy : System.ServiceModel.ClientBase<IParkingMeterLogicService>, IParkingMeterLogicService, System.IDisposable {
        
        /// <summary>
        /// Only this binding-and-address constructor exists, so callers must supply both
        /// explicitly; nothing is read from endpoint configuration.
        /// </summary>
        public ParkingMeterLogicServiceProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// `ClientBase` calls this when `Channel` is first needed, so every proxy method below ends
        /// up in the nested channel's `BeginInvoke`/`EndInvoke` code.
        /// </summary>
        protected override IParkingMeterLogicService CreateChannel() {
            // The nested channel receives this client so `ChannelBase` can reach its endpoint and
            // binding.
            return new ParkingMeterLogicServiceChannel(this);
        }
        
        /// <summary>
        /// Blocks until the reply arrives. In the nested channel this runs as Begin plus End, so
        /// service faults surface from the task's `Result`.
        /// </summary>
        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request) {
            return base.Channel.LocateNearestWithTarifPlanByGeoLocation(request);
        }
        
        /// <summary>
        /// The returned `IAsyncResult` must be passed to the matching End method on this same proxy
        /// to get the response or the fault.
        /// </summary>
        public System.IAsyncResult BeginLocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLocateNearestWithTarifPlanByGeoLocation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the operation has not finished yet, and rethrows any communication error
        /// raised by the call.
        /// </summary>
        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse EndLocateNearestWithTarifPlanByGeoLocation(System.IAsyncResult result) {
            return base.Channel.EndLocateNearestWithTarifPlanByGeoLocation(result);
        }
        
        /// <summary>
        /// Follows the same sync, Begin and End pattern as the geo-location operation above.
        /// </summary>
        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request) {
            return base.Channel.FindDefaultWithTariffPlanByCity(request);
        }
        
        public System.IAsyncResult BeginFindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindDefaultWithTariffPlanByCity(request, callback, asyncState);
        }
        
        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse EndFindDefaultWithTariffPlanByCity(System.IAsyncResult result) {
            return base.Channel.EndFindDefaultWithTariffPlanByCity(result);
        }
        
        /// <summary>
        /// Follows the same three-method pattern; only the request and response types and the
        /// operation name differ.
        /// </summary>
        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request) {
            return base.Channel.LoadWithTariffPlanByParkingMeterId(request);
        }
        
        public System.IAsyncResult BeginLoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadWithTariffPlanByParkingMeterId(request, callback, asyncState);
        }
        
        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse EndLoadWithTariffPlanByParkingMeterId(System.IAsyncResult result) {
            return base.Channel.EndLoadWithTariffPlanByParkingMeterId(result);
        }
        
        /// <summary>
        /// Calling `Close` on a faulted communication object throws, so a faulted proxy is aborted
        /// instead, which releases it without the exception. Any other state gets a graceful
        /// `Close`, which can still throw if closing fails.
        /// </summary>
        public void Dispose() {
            System.ServiceModel.ICommunicationObject communicationObject = this;
            if ((communicationObject.State == System.ServiceModel.CommunicationState.Faulted)) {
                communicationObject.Abort();
            }
            else {
                communicationObject.Close();
            }
        }
        
        /// <summary>
        /// Hand-written channel used in place of a generated transparent proxy. Every operation is
        /// dispatched by the name string passed to `BeginInvoke`/`EndInvoke`, and that string must
        /// match the contract's operation name exactly.
        /// </summary>
        private class ParkingMeterLogicServiceChannel : System.ServiceModel.ClientBase<IParkingMeterLogicService>.ChannelBase<IParkingMeterLogicService>, IParkingMeterLogicService, System.IDisposable {
            
            public ParkingMeterLogicServiceChannel(System.ServiceModel.ClientBase<IParkingMeterLogicService> client) : 
                    base(client) {
            }
            
            public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request) {
                // `FromAsync` wraps the Begin/End pair in a task, and `.Result` blocks the calling
                // thread until it completes. A failure from End reaches the caller wrapped in an
                // `AggregateException`, because `Task.Result` wraps it.
                return System.Threading.Tasks.Task.Factory.FromAsync(this.BeginLocateNearestWithTarifPlanByGeoLocation, result => this.EndLocateNearestWithTarifPlanByGeoLocation(result), request, null).Result;
            }
            
            public System.IAsyncResult BeginLocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request, System.AsyncCallback callback, object asyncState) {
                // The argument array must follow the contract operation's parameter order; here it
                // holds the single request message.
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LocateNearestWithTarifPlanByGeoLocation", _args, callback, asyncState);
                return _result;
            }
            
            public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse EndLocateNearestWithTarifPlanByGeoLocation(System.IAsyncResult result) {
                // The empty array is the out-parameter buffer `EndInvoke` expects; these
                // operations have no out or ref parameters, so nothing is copied back.
                object[] _args = new object[0];
                // `EndInvoke` returns the reply as `object`; the cast assumes the contract's
                // declared response type for this operation.
                ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse _result = ((ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse)(base.EndInvoke("LocateNearestWithTarifPlanByGeoLocation", _args, result)));
                return _result;
            }
            
            public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request) {
                // Blocking wrapper over the Begin/End pair below, using the same `FromAsync`
                // approach as the geo-location call.
                return System.Threading.Tasks.Task.Factory.FromAsync(this.BeginFindDefaultWithTariffPlanByCity, result => this.EndFindDefaultWithTariffPlanByCity(result), request, null).Result;
            }
            
            public System.IAsyncResult BeginFindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // The operation name here must stay in sync with the matching string in
                // `EndFindDefaultWithTariffPlanByCity`.
                System.IAsyncResult _result = base.BeginInvoke("FindDefaultWithTariffPlanByCity", _args, callback, asyncState);
                return _result;
            }
            
            public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse EndFindDefaultWithTariffPlanByCity(System.IAsyncResult result) {
                object[] _args = new object[0];
                ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse _result = ((ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse)(base.EndInvoke("FindDefaultWithTariffPlanByCity", _args, result)));
                return _result;
            }
            
            public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request) {
                // Blocking wrapper built the same way; a fault reaches the caller through the
                // task's `Result`.
                return System.Threading.Tasks.Task.Factory.FromAsync(this.BeginLoadWithTariffPlanByParkingMeterId, result => this.EndLoadWithTariffPlanByParkingMeterId(result), request, null).Result;
            }
            
            public System.IAsyncResult BeginLoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // If the contract operation is renamed, this string and the one in the End method
                // must both change.
                System.IAsyncResult _result = base.BeginInvoke("LoadWithTariffPlanByParkingMeterId", _args, callback, asyncState);
                return _result;
            }
            
            public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse EndLoadWithTariffPlanByParkingMeterId(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The reply is cast to the response type that the contract declares for this
                // operation.
                ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse _result = ((ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse)(base.EndInvoke("LoadWithTariffPlanByParkingMeterId", _args, result)));
                return _result;
            }
        }
    }
}
