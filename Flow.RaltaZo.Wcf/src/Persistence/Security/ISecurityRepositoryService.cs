/*
 * Declares a WCF contract in the security persistence namespace with two lookups, one by current
 * user and one by mobile number. Each has a blocking method and a Begin/End pair that map to the
 * same wire operation. Both declare faults carrying a Guid detail.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Security
{
    [ServiceContractAttribute(Namespace = "http://Flow.RaltaZo/Persistence/Security")]
    public interface ISecurityRepositoryService : System.IDisposable
    {
        /// <summary>
        /// The interface-name segment in the Action separates this LoadByCurrentUser from the
        /// parking-session contract's operation of the same name.
        /// </summary>
        [OperationContract(Name = "LoadByCurrentUser")]
        [FaultContract(typeof(System.Guid))]
        SecurityRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(SecurityRepositoryServiceLoadByCurrentUserRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Security/ISecurityRepositoryService/LoadByCurrentUser", ReplyAction="http://Flow.RaltaZo/Persistence/Security/ISecurityRepositoryService/LoadByCurrentUserResponse")]
        System.IAsyncResult BeginLoadByCurrentUser(SecurityRepositoryServiceLoadByCurrentUserRequest request, System.AsyncCallback callback, object asyncState);

        SecurityRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(System.IAsyncResult result);

        /// <summary>
        /// The mobile number is sent inside the request object; the contract declares no other
        /// argument.
        /// </summary>
        [OperationContract(Name = "LoadByMobileNumber")]
        [FaultContract(typeof(System.Guid))]
        SecurityRepositoryServiceLoadByMobileNumberResponse LoadByMobileNumber(SecurityRepositoryServiceLoadByMobileNumberRequest request);

        [OperationContract(AsyncPattern=true, Action = "http://Flow.RaltaZo/Persistence/Security/ISecurityRepositoryService/LoadByMobileNumber", ReplyAction="http://Flow.RaltaZo/Persistence/Security/ISecurityRepositoryService/LoadByMobileNumberResponse")]
        System.IAsyncResult BeginLoadByMobileNumber(SecurityRepositoryServiceLoadByMobileNumberRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Faults from the lookup surface from this call, not from BeginLoadByMobileNumber.
        /// </summary>
        SecurityRepositoryServiceLoadByMobileNumberResponse EndLoadByMobileNumber(System.IAsyncResult result);
    }
}
