using System;
using System.Threading.Tasks;

using Flow.RaltaZo.Persistence.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Abstract base class for the parkingsession repository
    /// </summary>
    public abstract class ParkingSessionRepositoryBase : IParkingSessionRepository, IDisposable
    {
        #region Methods

        /// <summary>
        /// Gets the parking session of the current user
        /// </summary>
        /// <returns>The parking session of the current user if exists, otherwise null.</returns>
        public abstract ParkingSessionRepositoryLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Adds a new parking session
        /// </summary>
        /// <returns>The new parking session.</returns>
        public abstract ParkingSessionRepositoryAddResponse Add(ParkingSessionRepositoryAddRequest request);

        /// <summary>
        /// This method moves the session to history with the end time and price from the request.
        /// The name says the live record is then deleted; how that is done is left to the
        /// implementation.
        /// </summary>
        public abstract ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request);

        #endregion

        #region Methods 

        /// <summary>
        /// Gets the parking sessions by invoice date, invoice reference and parking session state
        /// </summary>
        /// <returns>The parking sessions found.</returns>
        public abstract ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request);

        /// <summary>
        /// "Tarif" with a single f appears in the method name and in the request and response type
        /// names; callers must match this spelling exactly.
        /// </summary>
        public abstract ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request);

        /// <summary>
        /// Gets the parking session by license plate and parkingzonename.
        /// </summary>
        /// <param name="request">The license plate number and the parkingzone name.</param>
        /// <returns>The parking session corresponding to the license plate if one exists, otherwise null. </returns>
        public abstract ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request);

        /// <summary>
        /// Gets the parking sessions by license plate.
        /// </summary>
        /// <param name="request">The license plate number.</param>
        /// <returns>The parking session corresponding to the license plate if one exists, otherwise null. </returns>
        public abstract ParkingSessionRepositoryLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryLoadByLicensePlateRequest request);

        /// <summary>
        /// This loads sessions, together with their history, whose start falls in the request's
        /// date range and whose state matches the given states.
        /// </summary>
        public abstract ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(
            ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request);

        #endregion

        #region Asynchronous methods

        /// <summary>
        /// Asynchronously gets the parking session of the current user
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(ParkingSessionRepositoryLoadByCurrentUserRequest request)
        {
            // All of the async wrappers below follow one pattern: Task.Factory.StartNew runs the
            // abstract synchronous method on the default scheduler, and any exception it throws is
            // stored in the returned task.
            return Task.Factory.StartNew(() => LoadByCurrentUser(request));
        }

        /// <summary>
        /// Asynchronously adds a new parking session
        /// </summary>
        public Task<ParkingSessionRepositoryAddResponse> AddAsync(ParkingSessionRepositoryAddRequest request)
        {
            // StartNew with no scheduler argument uses TaskScheduler.Current. When the caller is
            // itself running inside a task on a custom scheduler, the add runs on that scheduler
            // too.
            return Task.Factory.StartNew(() => Add(request));
        }

        /// <summary>
        /// Asynchronously moves a parking session to the history with its end and price
        /// </summary>
        public Task<ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse> MoveToHistoryWithEndAndPriceAndDeleteAsync(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            // The task finishes with the response object, which carries no data, so success is
            // signalled only by the task completing without a fault.
            return Task.Factory.StartNew(() => MoveToHistoryWithEndAndPriceAndDelete(request));
        }

        /// <summary>
        /// Asynchronously gets the parking sessions by invoice date, invoice reference and parking session state
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse> LoadByInvoiceDateInvoiceReferenceAndParkingSessionStateAsync(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            return Task.Factory.StartNew(() => LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(request));
        }

        /// <summary>
        /// Asynchronously gets the expired parking sessions with their tariff plan id
        /// </summary>
        public Task<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse> GetExpiredParkingSessionsWithTarifPlanIdAsync(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            return Task.Factory.StartNew(() => GetExpiredParkingSessionsWithTarifPlanId(request));
        }

        /// <summary>
        /// Asynchronous get of the parking session by license plate and parkingzonename.
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse> LoadByLicensePlateAndParkingZoneNameAsync(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            return Task.Factory.StartNew(() => LoadByLicensePlateAndParkingZoneName(request));
        }

        /// <summary>
        /// Asynchronous get of the parking sessions by license plate.
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByLicensePlateResponse> LoadByLicensePlateAsync(ParkingSessionRepositoryLoadByLicensePlateRequest request)
        {
            return Task.Factory.StartNew(() => LoadByLicensePlate(request));
        }

        /// <summary>
        /// Asynchronously loads with history the parking sessions by session start date and state
        /// </summary>
        public Task<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse> LoadWithHistoryBySessionStartDateAndParkingSessionStateAsync(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            return Task.Factory.StartNew(() => LoadWithHistoryBySessionStartDateAndParkingSessionState(request));
        }

        #endregion

        /// <summary>
        /// Dispose is empty, so a using block around the repository releases nothing in this class.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
