/*
 * Declares the WCF service contract for parking-session operations in the Payments namespace. Each
 * of its seven operations appears twice: once as a synchronous method and once as an asynchronous
 * Begin/End pair. The Begin method states an Action equal to the default Action of the synchronous
 * method, so WCF treats both forms as one wire operation and a client may call either. Every
 * operation takes a single request object and returns a single response object, and each
 * synchronous method declares faults whose detail is a Guid. The contract also extends
 * IDisposable.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The explicit Action and ReplyAction strings below repeat this namespace and the interface
    /// name, so changing either here means editing every Begin attribute as well, or the
    /// synchronous and asynchronous forms stop matching.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Logic/Payments")]
    public interface IParkingSessionLogicService: IDisposable
    {
        /// <summary>
        /// Name fixes the operation name apart from the method name. Together with the namespace
        /// and interface name it gives the default Action .../IParkingSessionLogicService/Start,
        /// which BeginStart restates. The Guid fault contract lets callers catch a typed
        /// FaultException&lt;Guid&gt;.
        /// </summary>
        [OperationContract(Name = "Start")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceStartResponse Start(ParkingSessionLogicServiceStartRequest request);
        /// <summary>
        /// AsyncPattern marks this as the begin half of Start. The ReplyAction is the Action with
        /// Response appended, which is also the default reply the synchronous Start gets. Its
        /// parameters must be Start's parameters followed by the callback and the state.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/Start", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StartResponse")]
        IAsyncResult BeginStart(ParkingSessionLogicServiceStartRequest request, AsyncCallback callback, object asyncState);
        /// <summary>
        /// This method carries no attribute because WCF finds it by the End prefix plus the
        /// operation name. It takes the IAsyncResult from BeginStart and returns the same response
        /// type as Start.
        /// </summary>
        ParkingSessionLogicServiceStartResponse EndStart(IAsyncResult result);

        /// <summary>
        /// Stop has the same three-method shape as Start and a separate Action, so the two are
        /// never confused on the wire.
        /// </summary>
        [OperationContract(Name = "Stop")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceStopResponse Stop(ParkingSessionLogicServiceStopRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/Stop", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StopResponse")]
        IAsyncResult BeginStop(ParkingSessionLogicServiceStopRequest request, AsyncCallback callback, object asyncState);
        ParkingSessionLogicServiceStopResponse EndStop(IAsyncResult result);

        /// <summary>
        /// CheckCurrent follows the same pairing rule. If this Name is renamed, the Action on
        /// BeginCheckCurrent must change with it.
        /// </summary>
        [OperationContract(Name = "CheckCurrent")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceCheckCurrentResponse CheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/CheckCurrent", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/CheckCurrentResponse")]
        IAsyncResult BeginCheckCurrent(ParkingSessionLogicServiceCheckCurrentRequest request, AsyncCallback callback, object asyncState);
        ParkingSessionLogicServiceCheckCurrentResponse EndCheckCurrent(IAsyncResult result);

        [OperationContract(Name = "EndExpiredSessions")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/EndExpiredSessions", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/EndExpiredSessionsResponse")]
        IAsyncResult BeginEndExpiredSessions(ParkingSessionLogicServiceEndExpiredSessionsRequest request, AsyncCallback callback, object asyncState);
        /// <summary>
        /// The operation name itself starts with End, so WCF's End-plus-name rule produces
        /// EndEndExpiredSessions. Shortening this method name would leave the asynchronous pair
        /// without its end method.
        /// </summary>
        ParkingSessionLogicServiceEndExpiredSessionsResponse EndEndExpiredSessions(IAsyncResult result);

        /// <summary>
        /// PayClosedParkingSessions uses the same pattern: one request type and one response type
        /// are shared by the synchronous form and the Begin/End form.
        /// </summary>
        [OperationContract(Name = "PayClosedParkingSessions")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServicePayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/PayClosedParkingSessions", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/PayClosedParkingSessionsResponse")]
        IAsyncResult BeginPayClosedParkingSessions(ParkingSessionLogicServicePayClosedParkingSessionsRequest request, AsyncCallback callback, object asyncState);
        ParkingSessionLogicServicePayClosedParkingSessionsResponse EndPayClosedParkingSessions(IAsyncResult result);

        /// <summary>
        /// This operation has a longer Name, but the same rule applies: the Name, the Begin Action
        /// and the End method name must all spell it identically.
        /// </summary>
        [OperationContract(Name = "StartByParkingMeterNameAndPlateNumber")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StartByParkingMeterNameAndPlateNumber", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StartByParkingMeterNameAndPlateNumberResponse")]
        IAsyncResult BeginStartByParkingMeterNameAndPlateNumber(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest request, AsyncCallback callback, object asyncState);
        ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse EndStartByParkingMeterNameAndPlateNumber(IAsyncResult result);

        /// <summary>
        /// StopByCustomer is a distinct operation from Stop. Operation names must be unique within
        /// a contract, and the explicit Name keeps them apart.
        /// </summary>
        [OperationContract(Name = "StopByCustomer")]
        [FaultContract(typeof(Guid))]
        ParkingSessionLogicServiceStopByCustomerResponse StopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StopByCustomer", ReplyAction="http://Flow.RaltaZo/Logic/Payments/IParkingSessionLogicService/StopByCustomerResponse")]
        IAsyncResult BeginStopByCustomer(ParkingSessionLogicServiceStopByCustomerRequest request, AsyncCallback callback, object asyncState);
        ParkingSessionLogicServiceStopByCustomerResponse EndStopByCustomer(IAsyncResult result);
    }
}
