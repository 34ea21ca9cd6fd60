/*
 * WCF contract with one operation that loads every country plate record in a single request,
 * callable either blocking or through Begin/End.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface ICountryPlateRepositoryService : IDisposable
    {
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAll")]
        CountryPlateRepositoryServiceLoadAllResponse LoadAll(CountryPlateRepositoryServiceLoadAllRequest request);

        /// <summary>
        /// Action and ReplyAction must stay equal to the default actions of the blocking LoadAll,
        /// so that both methods describe one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICountryPlateRepositoryService/LoadAll", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICountryPlateRepositoryService/LoadAllResponse")]
        IAsyncResult BeginLoadAll(CountryPlateRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState);

        CountryPlateRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result);
    }
}
