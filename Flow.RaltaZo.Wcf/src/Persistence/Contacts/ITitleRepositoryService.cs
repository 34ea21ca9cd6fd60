/*
 * WCF contract with one operation that loads every title record in a single request, blocking or
 * through Begin/End.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface ITitleRepositoryService : IDisposable
    {
        /// <summary>
        /// The operation may fail with a SOAP fault whose detail is a Guid.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAll")]
        TitleRepositoryServiceLoadAllResponse LoadAll(TitleRepositoryServiceLoadAllRequest request);

        /// <summary>
        /// Action and ReplyAction must match the blocking LoadAll's default actions for the pair to
        /// hold.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ITitleRepositoryService/LoadAll", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ITitleRepositoryService/LoadAllResponse")]
        IAsyncResult BeginLoadAll(TitleRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState);

        TitleRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result);
    }
}
