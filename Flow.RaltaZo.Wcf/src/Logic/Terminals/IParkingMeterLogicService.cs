/*
 * Declares the WCF service contract for three parking-meter lookups, each taking one request
 * object and returning one response object. Each lookup appears twice: once as a blocking
 * operation that may fail with a SOAP fault carrying a Guid, and once as a Begin/End pair. The
 * pair's explicit Action and ReplyAction equal the blocking operation's, so both styles describe
 * one message exchange. The contract extends IDisposable, so whoever holds an implementation can
 * end it with a using block.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    /// <summary>
    /// service providers for ParkingMeter
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
    public interface IParkingMeterLogicService : IDisposable
    {
        /// <summary>
        /// Locates the nearest parking meter with its tariff plan for the specified geo location.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LocateNearestWithTarifPlanByGeoLocation")]
        ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request);

        /// <summary>
        /// Action follows the same layout WCF uses by default for the blocking method: the contract
        /// namespace, then the interface name, then LocateNearestWithTarifPlanByGeoLocation.
        /// ReplyAction is the same string with Response appended. Renaming the operation or the
        /// namespace without editing these strings splits the pair.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/LocateNearestWithTarifPlanByGeoLocation", ReplyAction = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/LocateNearestWithTarifPlanByGeoLocationResponse")]
        IAsyncResult BeginLocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Has no OperationContract of its own, because WCF pairs it with the Begin method by name.
        /// Pass it the IAsyncResult that Begin returned or that the callback received. Errors of
        /// the call are raised here rather than from Begin.
        /// </summary>
        ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse EndLocateNearestWithTarifPlanByGeoLocation(IAsyncResult result);

        /// <summary>
        /// Finds the default parking meter with its tariff plan for the specified city.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "FindDefaultWithTariffPlanByCity")]
        ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request);

        /// <summary>
        /// asyncState is not sent to the service; it comes back as IAsyncResult.AsyncState so the
        /// callback can find its context.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/FindDefaultWithTariffPlanByCity", ReplyAction = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/FindDefaultWithTariffPlanByCityResponse")]
        IAsyncResult BeginFindDefaultWithTariffPlanByCity(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Call once for each Begin call to collect the response.
        /// </summary>
        ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse EndFindDefaultWithTariffPlanByCity(IAsyncResult result);

        /// <summary>
        /// Loads the parking meter with the specified ID.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadWithTariffPlanByParkingMeterId")]
        ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request);

        /// <summary>
        /// Same action layout as the other pairs, ending in LoadWithTariffPlanByParkingMeterId and
        /// in LoadWithTariffPlanByParkingMeterIdResponse for the reply.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/LoadWithTariffPlanByParkingMeterId", ReplyAction = "http://Flow.RaltaZo/Logic/Terminals/IParkingMeterLogicService/LoadWithTariffPlanByParkingMeterIdResponse")]
        IAsyncResult BeginLoadWithTariffPlanByParkingMeterId(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest request, AsyncCallback callback, object asyncState);

        ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse EndLoadWithTariffPlanByParkingMeterId(IAsyncResult result);
    }
}
