/*
 * WCF contract for reading parking session history, with two operations: GetByCurrentUser and
 * GetByPeriod. Each takes one request object and returns one response object. Each is declared as
 * a blocking call with a Guid fault and as a Begin/End pair whose explicit actions match the
 * blocking call's defaults.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Its namespace ends in Payments, so the action paths of both operations carry that segment.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Payments")]
    public interface IParkingSessionHistoryRepositoryService : IDisposable
    {
        /// <summary>
        /// A failure comes back as a SOAP fault with a Guid detail.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "GetByCurrentUser")]
        ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request);

        /// <summary>
        /// Async form of GetByCurrentUser. asyncState is returned to the caller through
        /// IAsyncResult.AsyncState and is not sent to the service.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionHistoryRepositoryService/GetByCurrentUser", ReplyAction = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionHistoryRepositoryService/GetByCurrentUserResponse")]
        IAsyncResult BeginGetByCurrentUser(ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginGetByCurrentUser; errors of the call are raised here rather than from
        /// Begin.
        /// </summary>
        ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse EndGetByCurrentUser(IAsyncResult result);

        /// <summary>
        /// Declares the same Guid fault detail as GetByCurrentUser.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "GetByPeriod")]
        ParkingSessionHistoryRepositoryServiceGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request);

        /// <summary>
        /// Async form of GetByPeriod. Action and ReplyAction follow the namespace, interface name
        /// and operation name layout, with Response for the reply.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionHistoryRepositoryService/GetByPeriod", ReplyAction = "http://Flow.RaltaZo/Persistence/Payments/IParkingSessionHistoryRepositoryService/GetByPeriodResponse")]
        IAsyncResult BeginGetByPeriod(ParkingSessionHistoryRepositoryServiceGetByPeriodRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginGetByPeriod; call it once for each Begin call.
        /// </summary>
        ParkingSessionHistoryRepositoryServiceGetByPeriodResponse EndGetByPeriod(IAsyncResult result);
    }
}
