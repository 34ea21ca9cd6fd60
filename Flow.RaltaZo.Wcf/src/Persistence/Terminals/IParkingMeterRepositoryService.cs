/*
 * Declares two WCF contracts in the terminals namespace, one for parking meters and one for
 * parking zones. The meter contract offers five lookups: nearest to a geographic location, a
 * default per city, by city, by id and by name. The zone contract offers a lookup by id only.
 * Every operation has a blocking method plus a Begin/End pair. The Begin method's literal Action
 * must equal the blocking method's default for WCF to treat them as one operation. Faults carry a
 * Guid detail.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Sharing the namespace with ICityRepositoryService gives all three terminal contracts one
    /// Action prefix, which then branches by interface name.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Terminals")]
    public interface IParkingMeterRepositoryService : System.IDisposable
    {
        /// <summary>
        /// The location and any other search inputs travel inside the request object. The contract
        /// fixes nothing about how many meters come back; that depends on the response type.
        /// </summary>
        [OperationContract(Name = "LoadNearestByGeoLocation")]
        [FaultContract(typeof(System.Guid))]
        ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadNearestByGeoLocation", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadNearestByGeoLocationResponse")]
        System.IAsyncResult BeginLoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request, System.AsyncCallback callback, object asyncState);

        ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse EndLoadNearestByGeoLocation(System.IAsyncResult result);

        /// <summary>
        /// The Name and the Begin method's Action both use "LoadDefaultByCity", which keeps this
        /// operation distinct from LoadByCity.
        /// </summary>
        [OperationContract(Name = "LoadDefaultByCity")]
        [FaultContract(typeof(System.Guid))]
        ParkingMeterRepositoryServiceLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadDefaultByCity", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadDefaultByCityResponse")]
        System.IAsyncResult BeginLoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request, System.AsyncCallback callback, object asyncState);

        ParkingMeterRepositoryServiceLoadDefaultByCityResponse EndLoadDefaultByCity(System.IAsyncResult result);

        /// <summary>
        /// It is a separate operation from LoadDefaultByCity, with its own request and response
        /// wrappers.
        /// </summary>
        [OperationContract(Name = "LoadByCity")]
        [FaultContract(typeof(System.Guid))]
        ParkingMeterRepositoryServiceLoadByCityResponse LoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadByCity", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadByCityResponse")]
        System.IAsyncResult BeginLoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request, System.AsyncCallback callback, object asyncState);

        ParkingMeterRepositoryServiceLoadByCityResponse EndLoadByCity(System.IAsyncResult result);

        /// <summary>
        /// The same LoadById name appears on the city and zone contracts. The interface segment in
        /// each Action keeps the three operations apart on the wire.
        /// </summary>
        [OperationContract(Name = "LoadById")]
        [FaultContract(typeof(System.Guid))]
        ParkingMeterRepositoryServiceLoadByIdResponse LoadById(ParkingMeterRepositoryServiceLoadByIdRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadById", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadByIdResponse")]
        System.IAsyncResult BeginLoadById(ParkingMeterRepositoryServiceLoadByIdRequest request, System.AsyncCallback callback, object asyncState);

        ParkingMeterRepositoryServiceLoadByIdResponse EndLoadById(System.IAsyncResult result);

        /// <summary>
        /// The name is sent in the request object, the only parameter the operation takes.
        /// </summary>
        [OperationContract(Name = "LoadByName")]
        [FaultContract(typeof(System.Guid))]
        ParkingMeterRepositoryServiceLoadByNameResponse LoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadByName", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingMeterRepositoryService/LoadByNameResponse")]
        System.IAsyncResult BeginLoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Hand back the IAsyncResult from BeginLoadByName here; this call blocks until the reply
        /// has arrived and throws any fault.
        /// </summary>
        ParkingMeterRepositoryServiceLoadByNameResponse EndLoadByName(System.IAsyncResult result);
    }

    /// <summary>
    /// A contract with a single operation. It is still disposable and follows the same
    /// blocking-plus-Begin/End layout as the meter contract.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Terminals")]
    public interface IParkingZoneRepositoryService : System.IDisposable
    {
        [OperationContract(Name = "LoadById")]
        [FaultContract(typeof(System.Guid))]
        ParkingZoneRepositoryServiceLoadByIdResponse LoadById(ParkingZoneRepositoryServiceLoadByIdRequest request);

        /// <summary>
        /// The Action names IParkingZoneRepositoryService, so this message can't be confused with
        /// the meter or city LoadById.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/IParkingZoneRepositoryService/LoadById", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/IParkingZoneRepositoryService/LoadByIdResponse")]
        System.IAsyncResult BeginLoadById(ParkingZoneRepositoryServiceLoadByIdRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The zone response is only obtainable through this call.
        /// </summary>
        ParkingZoneRepositoryServiceLoadByIdResponse EndLoadById(System.IAsyncResult result);
    }
}
