/*
 * WCF contract for culture data with two read operations, LoadAllCultureInvariant and LoadAll.
 * Each is declared as a blocking call with a Guid fault and as a Begin/End pair sharing its SOAP
 * action. Its namespace ends in Globalizations, unlike the Contacts contracts, so its action paths
 * differ in that segment too.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Persistence.Contacts;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Globalizations")]
    public interface ICultureRepositoryService : IDisposable
    {
        /// <summary>
        /// A failure comes back as a SOAP fault with a Guid detail, received by a client as
        /// FaultException&lt;Guid&gt;.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAllCultureInvariant")]
        CultureRepositoryServiceLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request);

        /// <summary>
        /// Action spells out the default of the blocking LoadAllCultureInvariant; keep both in step
        /// on any rename.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Globalizations/ICultureRepositoryService/LoadAllCultureInvariant", ReplyAction = "http://Flow.RaltaZo/Persistence/Globalizations/ICultureRepositoryService/LoadAllCultureInvariantResponse")]
        IAsyncResult BeginLoadAllCultureInvariant(CultureRepositoryServiceLoadAllCultureInvariantRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadAllCultureInvariant and returns its response.
        /// </summary>
        CultureRepositoryServiceLoadAllCultureInvariantResponse EndLoadAllCultureInvariant(IAsyncResult result);

        /// <summary>
        /// Declares the same Guid fault detail as LoadAllCultureInvariant.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAll")]
        CultureRepositoryServiceLoadAllResponse LoadAll(CultureRepositoryServiceLoadAllRequest request);

        /// <summary>
        /// Async form of LoadAll. Its action path includes ICultureRepositoryService, which
        /// separates it from the LoadAll operations of other contracts.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Globalizations/ICultureRepositoryService/LoadAll", ReplyAction = "http://Flow.RaltaZo/Persistence/Globalizations/ICultureRepositoryService/LoadAllResponse")]
        IAsyncResult BeginLoadAll(CultureRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadAll; it has no OperationContract because WCF pairs it with the Begin
        /// method by name.
        /// </summary>
        CultureRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result);
    }
}
