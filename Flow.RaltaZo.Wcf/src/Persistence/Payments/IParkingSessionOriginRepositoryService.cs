/*
 * Declares three WCF service contracts for payment data: parking-session origins, parking sessions
 * and tariff plans. Each operation appears twice, once as a blocking method and once as a
 * Begin/End pair in the asynchronous programming model. WCF merges the two into a single wire
 * operation because the Begin method's Action equals the blocking method's default Action. Every
 * call sends exactly one request object and returns one response object, so inputs and results
 * travel only inside those wrapper types. The one declared fault carries a Guid as its detail.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The Namespace becomes the XML namespace of the messages and the prefix of every default
    /// Action in this contract. If it changes, the literal Actions on the Begin methods must change
    /// with it, or the blocking and asynchronous forms stop pairing. Extending IDisposable lets a
    /// caller hold an instance in a using block.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Payments")]
    public interface IParkingSessionOriginRepositoryService : System.IDisposable
    {
        /// <summary>
        /// Name fixes the wire operation name apart from the method name. The default Action is
        /// therefore the contract namespace, then the interface name, then LoadAll.
        /// FaultContract(typeof(Guid)) lets the service return a typed fault whose detail is a
        /// Guid, which a client catches as FaultException&lt;Guid&gt;.
        /// </summary>
        [OperationContract(Name = "LoadAll")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionOriginRepositoryServiceLoadAllResponse LoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request);

        /// <summary>
        /// AsyncPattern=true marks this method and EndLoadAll as the asynchronous form of LoadAll.
        /// Both forms map to one operation only because this Action matches LoadAll's default and
        /// the ReplyAction is that Action with "Response" appended, as traced here: LoadAll becomes
        /// LoadAllResponse.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionOriginRepositoryService/LoadAll", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionOriginRepositoryService/LoadAllResponse")]
        System.IAsyncResult BeginLoadAll(ParkingSessionOriginRepositoryServiceLoadAllRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// End methods carry no OperationContract, because WCF finds them by their "End" prefix and
        /// the matching Begin name. The caller passes back the IAsyncResult that Begin returned.
        /// The call blocks until the reply has arrived, and any fault is thrown here rather than
        /// from Begin.
        /// </summary>
        ParkingSessionOriginRepositoryServiceLoadAllResponse EndLoadAll(System.IAsyncResult result);
    }

    /// <summary>
    /// Eight operations, each with its blocking method and Begin/End pair. This contract shares its
    /// namespace with the origin contract, so their Actions differ only in the interface-name
    /// segment.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Payments")]
    public interface IParkingSessionRepositoryService : System.IDisposable
    {
        /// <summary>
        /// ISecurityRepositoryService has an operation with the same name, but the interface name
        /// inside each Action keeps the two messages distinct.
        /// </summary>
        [OperationContract(Name = "LoadByCurrentUser")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request);

        /// <summary>
        /// The callback runs once the call completes or fails. Whatever is passed as asyncState
        /// comes back as IAsyncResult.AsyncState, so the callback can get its context without a
        /// closure.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByCurrentUser", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByCurrentUserResponse")]
        System.IAsyncResult BeginLoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Each BeginLoadByCurrentUser is meant to be matched by one call here with its
        /// IAsyncResult. The response object is only available from this method.
        /// </summary>
        ParkingSessionRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(System.IAsyncResult result);

        /// <summary>
        /// IsOneWay is left at its default of false, so Add is request-reply. That is why it can
        /// declare a fault and return a response type, even though its main input travels in the
        /// request.
        /// </summary>
        [OperationContract(Name = "Add")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceAddResponse Add(ParkingSessionRepositoryServiceAddRequest request);

        /// <summary>
        /// The literal Action repeats the operation name "Add". Changing Name on the blocking
        /// method without changing this string would split the pair into two mismatched operations.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/Add", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/AddResponse")]
        System.IAsyncResult BeginAdd(ParkingSessionRepositoryServiceAddRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The IAsyncResult's IsCompleted only signals that the reply has arrived. Whether the add
        /// succeeded is known only once this method returns without throwing.
        /// </summary>
        ParkingSessionRepositoryServiceAddResponse EndAdd(System.IAsyncResult result);

        /// <summary>
        /// The long operation name appears in the Name, in both literal Actions and in the request
        /// and response type names. A rename has to touch all of them together.
        /// </summary>
        [OperationContract(Name = "MoveToHistoryWithEndAndPriceAndDelete")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/MoveToHistoryWithEndAndPriceAndDelete", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/MoveToHistoryWithEndAndPriceAndDeleteResponse")]
        System.IAsyncResult BeginMoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// A fault raised by the blocking form's declared contract reaches an asynchronous caller
        /// here, as a FaultException&lt;Guid&gt;.
        /// </summary>
        ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse EndMoveToHistoryWithEndAndPriceAndDelete(System.IAsyncResult result);

        /// <summary>
        /// The request type has to carry every criterion the name lists, because the operation
        /// takes no other parameters.
        /// </summary>
        [OperationContract(Name = "LoadByInvoiceDateInvoiceReferenceAndParkingSessionState")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByInvoiceDateInvoiceReferenceAndParkingSessionState", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse")]
        System.IAsyncResult BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request, System.AsyncCallback callback, object asyncState);

        ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(System.IAsyncResult result);

        /// <summary>
        /// "TarifPlanId" is spelled this way in the Name, the Actions and the type names alike. The
        /// wire name must match exactly, so the spelling has to stay as it is.
        /// </summary>
        [OperationContract(Name = "GetExpiredParkingSessionsWithTarifPlanId")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/GetExpiredParkingSessionsWithTarifPlanId", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/GetExpiredParkingSessionsWithTarifPlanIdResponse")]
        System.IAsyncResult BeginGetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request, System.AsyncCallback callback, object asyncState);

        ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse EndGetExpiredParkingSessionsWithTarifPlanId(System.IAsyncResult result);

        /// <summary>
        /// Only one field in the name separates this operation from LoadByLicensePlate, and each
        /// has its own request and response types. The two can't share wrappers.
        /// </summary>
        [OperationContract(Name = "LoadByLicensePlateAndParkingZoneName")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByLicensePlateAndParkingZoneName", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByLicensePlateAndParkingZoneNameResponse")]
        System.IAsyncResult BeginLoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request, System.AsyncCallback callback, object asyncState);

        ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse EndLoadByLicensePlateAndParkingZoneName(System.IAsyncResult result);

        /// <summary>
        /// The Name and the Begin method's Action both end in LoadByLicensePlate, which keeps this
        /// operation apart from the longer LoadByLicensePlateAndParkingZoneName.
        /// </summary>
        [OperationContract(Name = "LoadByLicensePlate")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByLicensePlate", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadByLicensePlateResponse")]
        System.IAsyncResult BeginLoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request, System.AsyncCallback callback, object asyncState);

        ParkingSessionRepositoryServiceLoadByLicensePlateResponse EndLoadByLicensePlate(System.IAsyncResult result);

        /// <summary>
        /// Like the other seven operations, it can be awaited only through the Begin/End pair; no
        /// Task-returning form is declared.
        /// </summary>
        [OperationContract(Name = "LoadWithHistoryBySessionStartDateAndParkingSessionState")]
        [FaultContract(typeof(System.Guid))]
        ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadWithHistoryBySessionStartDateAndParkingSessionState", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/IParkingSessionRepositoryService/LoadWithHistoryBySessionStartDateAndParkingSessionStateResponse")]
        System.IAsyncResult BeginLoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request, System.AsyncCallback callback, object asyncState);

        ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse EndLoadWithHistoryBySessionStartDateAndParkingSessionState(System.IAsyncResult result);
    }

    /// <summary>
    /// Two operations under the same payments namespace. Every member follows the same
    /// blocking-plus-Begin/End layout as the contracts above.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Payments")]
    public interface ITariffPlanRepositoryService : System.IDisposable
    {
        /// <summary>
        /// The zone id and the time both travel inside the request object, so the caller fills that
        /// wrapper instead of passing separate arguments.
        /// </summary>
        [OperationContract(Name = "LoadByParkingZoneIdAndTime")]
        [FaultContract(typeof(System.Guid))]
        TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/ITariffPlanRepositoryService/LoadByParkingZoneIdAndTime", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/ITariffPlanRepositoryService/LoadByParkingZoneIdAndTimeResponse")]
        System.IAsyncResult BeginLoadByParkingZoneIdAndTime(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest request, System.AsyncCallback callback, object asyncState);

        TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse EndLoadByParkingZoneIdAndTime(System.IAsyncResult result);

        /// <summary>
        /// The result arrives only inside
        /// TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse, in whatever form that
        /// type defines.
        /// </summary>
        [OperationContract(Name = "LoadAssemblyByTariffPlanId")]
        [FaultContract(typeof(System.Guid))]
        TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Payments/ITariffPlanRepositoryService/LoadAssemblyByTariffPlanId", ReplyAction="http://Flow.RaltaZo/Persistence/Payments/ITariffPlanRepositoryService/LoadAssemblyByTariffPlanIdResponse")]
        System.IAsyncResult BeginLoadAssemblyByTariffPlanId(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// As with every End method here, it pairs with BeginLoadAssemblyByTariffPlanId by name
        /// alone and needs that call's IAsyncResult.
        /// </summary>
        TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse EndLoadAssemblyByTariffPlanId(System.IAsyncResult result);
    }
}
