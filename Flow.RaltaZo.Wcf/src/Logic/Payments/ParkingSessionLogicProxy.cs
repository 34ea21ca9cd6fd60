/*
 * Maps each parking-session operation between the logic layer and the WCF service: every logic
 * request becomes the message contract sent to IParkingSessionLogicService, and every service
 * reply becomes the logic-layer response, through Convert overrides declared by the base class.
 * Fields are copied by position into constructors, so argument order must match each contract's
 * constructor. Several conversions copy nothing, and the resulting message holds only its own
 * defaults.
 */
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Logic.Payments
{
    public partial class ParkingSessionLogicProxy : ParkingSessionLogicProxyBase
    {
        /// <summary>
        /// The service object is handed straight to the base class, and this class keeps no state
        /// of its own.
        /// </summary>
        public ParkingSessionLogicProxy(IParkingSessionLogicService logicService) : base(logicService)
        {
        }

        protected override ParkingSessionLogicServiceStartRequest Convert(ParkingSessionLogicStartRequest request)
        {
            // Arguments go by position into the contract constructor. Meter, country and origin
            // are all Guids, so swapping two of them would still compile and would send the wrong
            // ids.
            return new ParkingSessionLogicServiceStartRequest(request.ParkingMeterId, request.LicensePlateName, request.CountryPlateId, request.ParkingSessionOriginId, request.Longitude, request.Lattitude);
        }

        protected override ParkingSessionLogicStartResponse Convert(ParkingSessionLogicServiceStartResponse response)
        {
            // The meter is passed through as it is, because the service reply already uses the
            // logic response's nested ParkingMeter type.
            return new ParkingSessionLogicStartResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter, response.ValidationResult);
        }

        protected override ParkingSessionLogicServiceStopRequest Convert(ParkingSessionLogicStopRequest request)
        {
            // Nothing from the logic request is copied. The stop message holds only its user
            // token, which stays null until SetUserToken is called.
            return new ParkingSessionLogicServiceStopRequest();
        }

        protected override ParkingSessionLogicStopResponse Convert(ParkingSessionLogicServiceStopResponse response)
        {
            return new ParkingSessionLogicStopResponse(response.ValidationResult);
        }

        protected override ParkingSessionLogicServiceCheckCurrentRequest Convert(ParkingSessionLogicCheckCurrentRequest request)
        {
            // This is empty in the same way, because the check-current message has no field
            // besides the user token.
            return new ParkingSessionLogicServiceCheckCurrentRequest();
        }

        protected override ParkingSessionLogicCheckCurrentResponse Convert(ParkingSessionLogicServiceCheckCurrentResponse response)
        {
            // The nullable StartTime, CurrentTime and CurrentPrice of the reply are passed on as
            // received, so nulls in the reply reach the logic response.
            return new ParkingSessionLogicCheckCurrentResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter, response.ParkingSessionState);
        }

        protected override ParkingSessionLogicServiceEndExpiredSessionsRequest Convert(ParkingSessionLogicEndExpiredSessionsRequest request)
        {
            // Only the CurrentTime given by the caller is copied into the service message.
            return new ParkingSessionLogicServiceEndExpiredSessionsRequest(request.CurrentTime);
        }

        protected override ParkingSessionLogicEndExpiredSessionsResponse Convert(ParkingSessionLogicServiceEndExpiredSessionsResponse response)
        {
            // Nothing is read from the service reply, and a new empty logic response is returned.
            return new ParkingSessionLogicEndExpiredSessionsResponse();
        }

        protected override ParkingSessionLogicServicePayClosedParkingSessionsRequest Convert(ParkingSessionLogicPayClosedParkingSessionsRequest request)
        {
            return new ParkingSessionLogicServicePayClosedParkingSessionsRequest(request.CurrentTime);
        }

        protected override ParkingSessionLogicPayClosedParkingSessionsResponse Convert(ParkingSessionLogicServicePayClosedParkingSessionsResponse response)
        {
            return new ParkingSessionLogicPayClosedParkingSessionsResponse();
        }

        protected override ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest Convert(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
        {
            // The logic request's Customer is cast to the domain Customer from
            // Flow.RaltaZo.Domain.Contacts, which is the type the service contract constructor
            // takes.
            return new ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest(request.ParkingMeterName, request.PlateNumber, request.MobileNumber, (Customer)request.Customer);
        }

        protected override ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse Convert(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse response)
        {
            return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(response.ValidationResult);
        }

        protected override ParkingSessionLogicServiceStopByCustomerRequest Convert(ParkingSessionLogicStopByCustomerRequest request)
        {
            // Here the customer comes first and the mobile number second, which is the reverse of
            // the order in the start-by-name call above.
            return new ParkingSessionLogicServiceStopByCustomerRequest((Customer)request.Customer, request.MobileNumber);
        }

        protected override ParkingSessionLogicStopByCustomerResponse Convert(ParkingSessionLogicServiceStopByCustomerResponse response)
        {
            return new ParkingSessionLogicStopByCustomerResponse(response.ValidationResult);
        }
    }
}
