namespace Flow.RaltaZo.Logic.Payments
{
    public partial class ParkingSessionLogicProxy : ParkingSessionLogicProxyBase
    {
        /// <summary>
        /// The base class holds the service client and runs the calls, so this class only maps
        /// messages to and from the service shapes.
        /// </summary>
        public ParkingSessionLogicProxy(IParkingSessionLogicService logicService) : base(logicService)
        {
        }

        /// <summary>
        /// The user token is left unset here; the base class adds it after conversion, when a
        /// principal is present.
        /// </summary>
        protected override ParkingSessionLogicServiceStartRequest Convert(ParkingSessionLogicStartRequest request)
        {
            return new ParkingSessionLogicServiceStartRequest(request.ParkingMeterId, request.LicensePlateName, request.CountryPlateId, request.ParkingSessionOriginId, request.Longitude, request.Lattitude);
        }

        protected override ParkingSessionLogicStartResponse Convert(ParkingSessionLogicServiceStartResponse response)
        {
            return new ParkingSessionLogicStartResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter, response.ValidationResult);
        }

        protected override ParkingSessionLogicServiceStopRequest Convert(ParkingSessionLogicStopRequest request)
        {
            // Stop carries no fields of its own, so the app request's contents are not passed on
            // and only the token set later reaches the service.
            return new ParkingSessionLogicServiceStopRequest();
        }

        protected override ParkingSessionLogicStopResponse Convert(ParkingSessionLogicServiceStopResponse response)
        {
            return new ParkingSessionLogicStopResponse(response.ValidationResult);
        }

        protected override ParkingSessionLogicServiceCheckCurrentRequest Convert(ParkingSessionLogicCheckCurrentRequest request)
        {
            return new ParkingSessionLogicServiceCheckCurrentRequest();
        }

        protected override ParkingSessionLogicCheckCurrentResponse Convert(ParkingSessionLogicServiceCheckCurrentResponse response)
        {
            // Nullable times and price are passed through as they are, so a reply with no current
            // session reaches the app as nulls.
            return new ParkingSessionLogicCheckCurrentResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter, response.ParkingSessionState);
        }

        protected override ParkingSessionLogicServiceEndExpiredSessionsRequest Convert(ParkingSessionLogicEndExpiredSessionsRequest request)
        {
            // The service request carries only the user token; CurrentTime is not sent.
            return new ParkingSessionLogicServiceEndExpiredSessionsRequest();
        }

        protected override ParkingSessionLogicEndExpiredSessionsResponse Convert(ParkingSessionLogicServiceEndExpiredSessionsResponse response)
        {
            return new ParkingSessionLogicEndExpiredSessionsResponse();
        }

        protected override ParkingSessionLogicServicePayClosedParkingSessionsRequest Convert(ParkingSessionLogicPayClosedParkingSessionsRequest request)
        {
            // The service request carries only the user token; CurrentTime is not sent.
            return new ParkingSessionLogicServicePayClosedParkingSessionsRequest();
        }

        protected override ParkingSessionLogicPayClosedParkingSessionsResponse Convert(ParkingSessionLogicServicePayClosedParkingSessionsResponse response)
        {
            return new ParkingSessionLogicPayClosedParkingSessionsResponse();
        }

        protected override ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest Convert(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
        {
            // The service request carries only the user token; the meter name, plate number,
            // mobile number and customer are not sent.
            return new ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest();
        }

        protected override ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse Convert(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse response)
        {
            // The service reply has no body members, so no ValidationResult comes back.
            return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(null);
        }

        protected override ParkingSessionLogicServiceStopByCustomerRequest Convert(ParkingSessionLogicStopByCustomerRequest request)
        {
            // The service request carries only the user token; the customer and mobile number
            // are not sent.
            return new ParkingSessionLogicServiceStopByCustomerRequest();
        }

        protected override ParkingSessionLogicStopByCustomerResponse Convert(ParkingSessionLogicServiceStopByCustomerResponse response)
        {
            // The service reply has no body members, so no ValidationResult comes back.
            return new ParkingSessionLogicStopByCustomerResponse(null);
        }
    }
}
