/*
 * WCF contract with one operation that loads a parking operator by id, offered as a blocking call
 * with a Guid fault and as a Begin/End pair on the same action.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface IParkingOperatorRepositoryService : IDisposable
    {
        /// <summary>
        /// Loads the parking operator with the specified ID.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadById")]
        ParkingOperatorRepositoryServiceLoadByIdResponse LoadById(ParkingOperatorRepositoryServiceLoadByIdRequest request);

        /// <summary>
        /// Action must keep naming IParkingOperatorRepositoryService and LoadById, matching the
        /// blocking method's default.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/IParkingOperatorRepositoryService/LoadById", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/IParkingOperatorRepositoryService/LoadByIdResponse")]
        IAsyncResult BeginLoadById(ParkingOperatorRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadById; it carries no OperationContract because WCF pairs it by name.
        /// </summary>
        ParkingOperatorRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result);
    }
}
