/*
 * Declares a WCF contract in the validations namespace with one operation, LoadAllSeverities. It
 * is offered as a blocking call and as a Begin/End pair mapped to the same Action, and its faults
 * carry a Guid detail.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Validations
{
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Validations")]
    public interface ISeverityRepositoryService : System.IDisposable
    {
        /// <summary>
        /// The operation still takes a request object, even though its name suggests no filter.
        /// </summary>
        [OperationContract(Name = "LoadAllSeverities")]
        [FaultContract(typeof(System.Guid))]
        SeverityRepositoryServiceLoadAllSeveritiesResponse LoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Validations/ISeverityRepositoryService/LoadAllSeverities", ReplyAction="http://Flow.RaltaZo/Persistence/Validations/ISeverityRepositoryService/LoadAllSeveritiesResponse")]
        System.IAsyncResult BeginLoadAllSeverities(SeverityRepositoryServiceLoadAllSeveritiesRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Hand back the IAsyncResult from BeginLoadAllSeverities here to get the response or the
        /// fault.
        /// </summary>
        SeverityRepositoryServiceLoadAllSeveritiesResponse EndLoadAllSeverities(System.IAsyncResult result);
    }
}
