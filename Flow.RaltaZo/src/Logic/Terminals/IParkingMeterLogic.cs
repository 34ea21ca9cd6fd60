namespace Flow.RaltaZo.Logic.Terminals
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'ParkingMeter' operations.
    /// </summary>
    public interface IParkingMeterLogic : IDisposable
    {
        /// <summary>
        /// A specification supporting 'ParkingMeter' operations.
        /// </summary>
        ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request);

        /// <summary>
        /// A specification supporting 'ParkingMeter' operations.
        /// </summary>
        Task<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse> LocateNearestWithTarifPlanByGeoLocationAsync(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request);

        /// <summary>
        /// A specification supporting FindDefaultWithTariffPlanByCity operation.
        /// </summary>
        ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request);

        /// <summary>
        /// A specification supporting FindDefaultWithTariffPlanByCity operation.
        /// </summary>
        Task<ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse> FindDefaultWithTariffPlanByCityAsync(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request);

        /// <summary>
        /// A specification supporting 'TariffPlan' operations.
        /// </summary>
        ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request);

        /// <summary>
        /// A specification supporting 'TariffPlan' operations.
        /// </summary>
        Task<ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse> LoadWithTariffPlanByParkingMeterIdAsync(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request);
    }
}
