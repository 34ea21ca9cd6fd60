/*
 * WCF contract for country data with two read operations, LoadAll and LoadWithActiveCities. Each
 * is declared as a blocking call with a Guid fault and as a Begin/End pair sharing its SOAP
 * action.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// The namespace is shared with the other contracts under Persistence/Contacts, so the
    /// interface name in each action URI is what tells their identically named LoadAll operations
    /// apart.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface ICountryRepositoryService : IDisposable
    {
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAll")]
        CountryRepositoryServiceLoadAllResponse LoadAll(CountryRepositoryServiceLoadAllRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICountryRepositoryService/LoadAll", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICountryRepositoryService/LoadAllResponse")]
        IAsyncResult BeginLoadAll(CountryRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState);

        CountryRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result);

        /// <summary>
        /// Both operations declare the same fault detail type, so one catch of
        /// FaultException&lt;Guid&gt; covers either.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadWithActiveCities")]
        CountryRepositoryServiceLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request);

        /// <summary>
        /// Its action differs from LoadAll's only in the final segment, which must match the
        /// operation name LoadWithActiveCities.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICountryRepositoryService/LoadWithActiveCities", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICountryRepositoryService/LoadWithActiveCitiesResponse")]
        IAsyncResult BeginLoadWithActiveCities(CountryRepositoryServiceLoadWithActiveCitiesRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Takes the IAsyncResult from BeginLoadWithActiveCities and returns that call's response.
        /// </summary>
        CountryRepositoryServiceLoadWithActiveCitiesResponse EndLoadWithActiveCities(IAsyncResult result);
    }
}
