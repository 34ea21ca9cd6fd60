/*
 * Gives the parking-meter logic an abstract synchronous method for each query, plus an Async
 * wrapper that runs it through Task.Factory.StartNew. Derived classes therefore implement only the
 * synchronous bodies. The class holds no state and its Dispose does nothing.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Logic.Terminals
{
    public abstract class ParkingMeterLogicBase : IParkingMeterLogic, IDisposable
    {
        protected ParkingMeterLogicBase()
        {
        }

        /// <summary>
        /// StartNew schedules the synchronous query on the default scheduler. Any exception it
        /// throws is stored in the returned task and surfaces when the task is awaited, not at this
        /// call.
        /// </summary>
        public Task<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse> LocateNearestWithTarifPlanByGeoLocationAsync(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request)
        {
            return Task.Factory.StartNew(() => LocateNearestWithTarifPlanByGeoLocation(request));
        }

        public abstract ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request);

        public Task<ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse> FindDefaultWithTariffPlanByCityAsync(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request)
        {
            return Task.Factory.StartNew(() => FindDefaultWithTariffPlanByCity(request));
        }
        public abstract ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request);
        

        public Task<ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse> LoadWithTariffPlanByParkingMeterIdAsync(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request)
        {
            return Task.Factory.StartNew(() => LoadWithTariffPlanByParkingMeterId(request));
        }
        public abstract ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request);

        public void Dispose()
        {
        }
    }
}
