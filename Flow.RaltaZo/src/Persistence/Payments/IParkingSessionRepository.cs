namespace Flow.RaltaZo.Persistence.Payments
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'ParkingSession' operations.
    /// </summary>
    public interface IParkingSessionRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        ParkingSessionRepositoryLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        Task<ParkingSessionRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(ParkingSessionRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the Add operation.
        /// </summary>
        ParkingSessionRepositoryAddResponse Add(ParkingSessionRepositoryAddRequest request);

        /// <summary>
        /// Specifies the Add operation.
        /// </summary>
        Task<ParkingSessionRepositoryAddResponse> AddAsync(ParkingSessionRepositoryAddRequest request);

        /// <summary>
        /// Specifies the MoveToHistoryWithEndAndPriceAndDelete operation.
        /// </summary>
        ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request);

        /// <summary>
        /// Specifies the MoveToHistoryWithEndAndPriceAndDelete operation.
        /// </summary>
        Task<ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse> MoveToHistoryWithEndAndPriceAndDeleteAsync(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request);

        /// <summary>
        /// Specifies the LoadByInvoiceDateInvoiceReferenceAndParkingSessionState operation.
        /// </summary>
        ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request);

        /// <summary>
        /// Specifies the LoadByInvoiceDateInvoiceReferenceAndParkingSessionState operation.
        /// </summary>
        Task<ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse> LoadByInvoiceDateInvoiceReferenceAndParkingSessionStateAsync(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request);

        /// <summary>
        /// Specifies the GetExpiredParkingSessionsWithTarifPlanId operation.
        /// </summary>
        ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request);

        /// <summary>
        /// Specifies the GetExpiredParkingSessionsWithTarifPlanId operation.
        /// </summary>
        Task<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse> GetExpiredParkingSessionsWithTarifPlanIdAsync(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request);

        /// <summary>
        /// Specifies the LoadByLicensePlateAndParkingZoneName operation.
        /// </summary>
        ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request);

        /// <summary>
        /// Specifies the LoadByLicensePlateAndParkingZoneName operation.
        /// </summary>
        Task<ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse> LoadByLicensePlateAndParkingZoneNameAsync(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request);

        /// <summary>
        /// Specifies the LoadByLicensePlate operation.
        /// </summary>
        ParkingSessionRepositoryLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryLoadByLicensePlateRequest request);

        /// <summary>
        /// Specifies the LoadByLicensePlate operation.
        /// </summary>
        Task<ParkingSessionRepositoryLoadByLicensePlateResponse> LoadByLicensePlateAsync(ParkingSessionRepositoryLoadByLicensePlateRequest request);

        /// <summary>
        /// Specifies the LoadWithHistoryBySessionStartDateAndParkingSessionState operation.
        /// </summary>
        ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request);

        /// <summary>
        /// Specifies the LoadWithHistoryBySessionStartDateAndParkingSessionState operation.
        /// </summary>
        Task<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse> LoadWithHistoryBySessionStartDateAndParkingSessionStateAsync(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request);
    }
}
