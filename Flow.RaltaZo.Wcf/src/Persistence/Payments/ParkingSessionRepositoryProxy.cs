/*
 * Supplies the conversions between domain parking session messages and service message contracts
 * for a base class that holds an IParkingSessionRepositoryService. Each operation has a request
 * overload and a response overload of Convert, told apart only by parameter type. Where values are
 * carried across, they are passed to the target constructor as they are: the session, the
 * coordinates, the current time or a session list.
 */
namespace Flow.RaltaZo.Persistence.Payments
{
    public class ParkingSessionRepositoryProxy : ParkingSessionRepositoryProxyBase
    {
        /// <summary>
        /// The service goes straight to the base class. This class keeps no state of its own, so
        /// each conversion depends only on its argument.
        /// </summary>
        public ParkingSessionRepositoryProxy(IParkingSessionRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        /// <summary>
        /// The customer is not sent; the service resolves the current user from the token the base
        /// class adds.
        /// </summary>
        protected override ParkingSessionRepositoryServiceLoadByCurrentUserRequest Convert(ParkingSessionRepositoryLoadByCurrentUserRequest request)
        {
            return new ParkingSessionRepositoryServiceLoadByCurrentUserRequest();
        }

        protected override ParkingSessionRepositoryLoadByCurrentUserResponse Convert(ParkingSessionRepositoryServiceLoadByCurrentUserResponse response)
        {
            // The service's ParkingSession is handed to the domain response constructor unchanged.
            return new ParkingSessionRepositoryLoadByCurrentUserResponse(response.ParkingSession);
        }

        protected override ParkingSessionRepositoryServiceAddRequest Convert(ParkingSessionRepositoryAddRequest request)
        {
            // The session and both coordinates are passed by position, so the service request
            // constructor's parameter order decides which value lands where.
            return new ParkingSessionRepositoryServiceAddRequest(request.ParkingSession, request.Longitude, request.Lattitude);
        }

        protected override ParkingSessionRepositoryAddResponse Convert(ParkingSessionRepositoryServiceAddResponse response)
        {
            // The caller gets the session that came back in the service reply, not the object it
            // put into the add request.
            return new ParkingSessionRepositoryAddResponse(response.ParkingSession);
        }

        /// <summary>
        /// The service request's body holds only the user token, so the session id, end, price and
        /// audit values have nowhere to go.
        /// </summary>
        protected override ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest Convert(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            return new ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest();
        }

        protected override ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse Convert(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse response)
        {
            return new ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse();
        }

        protected override ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest Convert(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            return new ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest();
        }

        protected override ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse Convert(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse response)
        {
            return new ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse();
        }

        protected override ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest Convert(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            // Only CurrentTime is carried over from the domain request to the service request.
            return new ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest(request.CurrentTime);
        }

        protected override ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse Convert(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse response)
        {
            // The ParkingSessions list from the reply is handed to the domain response as
            // received.
            return new ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse(response.ParkingSessions);
        }

        protected override ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest Convert(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            return new ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest();
        }

        protected override ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse Convert(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse response)
        {
            return new ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse();
        }

        /// <summary>
        /// The service request's body holds only the user token, so the plate number is not sent.
        /// </summary>
        protected override ParkingSessionRepositoryServiceLoadByLicensePlateRequest Convert(ParkingSessionRepositoryLoadByLicensePlateRequest request)
        {
            return new ParkingSessionRepositoryServiceLoadByLicensePlateRequest();
        }

        protected override ParkingSessionRepositoryLoadByLicensePlateResponse Convert(ParkingSessionRepositoryServiceLoadByLicensePlateResponse response)
        {
            // The reply's ParkingSession goes to the domain response unchanged.
            return new ParkingSessionRepositoryLoadByLicensePlateResponse(response.ParkingSession);
        }

        /// <summary>
        /// The service request's body holds only the user token, so the dates and states are not
        /// sent.
        /// </summary>
        protected override ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest Convert(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            return new ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest();
        }

        protected override ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse Convert(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse response)
        {
            // The reply's ParkingSessions list goes to the domain response unchanged.
            return new ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse(response.ParkingSessions);
        }
    }
}
