/*
 * Maps parking-meter requests and responses between the logic-level types and the WCF message
 * contract types for three operations: locate nearest by geolocation, find a city's default meter,
 * and load by meter id. Each operation has one Convert override for the outgoing request and one
 * for the incoming response, six in all, overriding members of ParkingMeterLogicProxyBase. Request
 * converters build the message with its data constructor, so these methods leave UserToken null.
 * Response converters pass the meter data through unchanged.
 */
using System;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicProxy : ParkingMeterLogicProxyBase
    {
        public ParkingMeterLogicProxy(IParkingMeterLogicService logicService)
            : base(logicService) { }

        protected override ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest Convert(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request)
        {
            // Arguments are positional, and Latitude and Longitude are both decimal, so swapping
            // them would still compile.
            return new ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest(request.MaxAmount, request.Latitude, request.Longitude);
        }

        protected override ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse Convert(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse response)
        {
            return new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse(response.ParkingMeters);
        }

        protected override ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest Convert(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request)
        {
            return new ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest(request.CityId);
        }

        protected override ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse Convert(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse response)
        {
            return new ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse(response.ParkingMeter);
        }

        protected override ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest Convert(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request)
        {
            return new ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest(request.ParkingMeterId);
        }

        protected override ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse Convert(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse response)
        {
            return new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse(response.ParkingMeter);
        }
    }
}
