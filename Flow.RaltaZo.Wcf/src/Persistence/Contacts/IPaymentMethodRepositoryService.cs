/*
 * WCF contract with one operation that loads every payment method in a single request, blocking or
 * through Begin/End.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface IPaymentMethodRepositoryService : IDisposable
    {
        /// <summary>
        /// The operation may fail with a SOAP fault whose detail is a Guid, received by a client as
        /// FaultException&lt;Guid&gt;.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAll")]
        PaymentMethodRepositoryServiceLoadAllResponse LoadAll(PaymentMethodRepositoryServiceLoadAllRequest request);

        /// <summary>
        /// Action equals the default of the blocking LoadAll, so both methods form one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/IPaymentMethodRepositoryService/LoadAll", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/IPaymentMethodRepositoryService/LoadAllResponse")]
        IAsyncResult BeginLoadAll(PaymentMethodRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState);

        PaymentMethodRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result);
    }
}
