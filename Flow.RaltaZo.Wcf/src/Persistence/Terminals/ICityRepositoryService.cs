/*
 * Declares a WCF contract for city data in the terminals namespace. It offers three lookups: by
 * country id, a default per country, and by id. Each has a blocking method and a Begin/End pair
 * whose literal Actions must match the blocking method's defaults. Requests and results travel in
 * one wrapper object per direction, and faults carry a Guid.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Terminals
{
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Terminals")]
    public interface ICityRepositoryService : System.IDisposable
    {
        /// <summary>
        /// Name fixes the wire name "LoadByCountryId". The Begin method's Action repeats it, so the
        /// two have to change together.
        /// </summary>
        [OperationContract(Name = "LoadByCountryId")]
        [FaultContract(typeof(System.Guid))]
        CityRepositoryServiceLoadByCountryIdResponse LoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadByCountryId", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadByCountryIdResponse")]
        System.IAsyncResult BeginLoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request, System.AsyncCallback callback, object asyncState);

        CityRepositoryServiceLoadByCountryIdResponse EndLoadByCountryId(System.IAsyncResult result);

        /// <summary>
        /// This operation's name uses "Country" rather than "CountryId". What identifies the
        /// country depends on the request type.
        /// </summary>
        [OperationContract(Name = "LoadDefaultByCountry")]
        [FaultContract(typeof(System.Guid))]
        CityRepositoryServiceLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadDefaultByCountry", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadDefaultByCountryResponse")]
        System.IAsyncResult BeginLoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request, System.AsyncCallback callback, object asyncState);

        CityRepositoryServiceLoadDefaultByCountryResponse EndLoadDefaultByCountry(System.IAsyncResult result);

        /// <summary>
        /// IParkingMeterRepositoryService and IParkingZoneRepositoryService also define LoadById in
        /// this same namespace. Their Actions differ only by interface name.
        /// </summary>
        [OperationContract(Name = "LoadById")]
        [FaultContract(typeof(System.Guid))]
        CityRepositoryServiceLoadByIdResponse LoadById(CityRepositoryServiceLoadByIdRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadById", ReplyAction="http://Flow.RaltaZo/Persistence/Terminals/ICityRepositoryService/LoadByIdResponse")]
        System.IAsyncResult BeginLoadById(CityRepositoryServiceLoadByIdRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Hand back the IAsyncResult from BeginLoadById here to obtain the response or the fault.
        /// </summary>
        CityRepositoryServiceLoadByIdResponse EndLoadById(System.IAsyncResult result);
    }
}
