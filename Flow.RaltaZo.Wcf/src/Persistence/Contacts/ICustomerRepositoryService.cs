/*
 * WCF contract for customer records, covering four loads of a customer (by user account id, by
 * current user, by customer id, by mobile number) and a load of payment info. It also covers saves
 * of the whole customer or of its default culture, details, address, payment info and state. Each
 * of the eleven operations takes one request object and returns one response object. Each is
 * declared as a blocking call that may fail with a Guid fault, and again as a Begin/End pair whose
 * explicit actions match the blocking call's defaults.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// The explicit Action strings on the Begin methods repeat this namespace. A change here must
    /// be copied into each of them, or the blocking and async forms stop sharing one action.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface ICustomerRepositoryService : IDisposable
    {
        /// <summary>
        /// Loads a customer based on user account id.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadByUserAccountId")]
        CustomerRepositoryServiceLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request);

        /// <summary>
        /// Async form of LoadByUserAccountId. Its Action ends in the interface name and the
        /// operation name, the default the blocking method gets, so both map to one operation.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByUserAccountId", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByUserAccountIdResponse")]
        IAsyncResult BeginLoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Has no OperationContract because WCF matches it to BeginLoadByUserAccountId by name.
        /// Pass it the IAsyncResult that Begin produced.
        /// </summary>
        CustomerRepositoryServiceLoadByUserAccountIdResponse EndLoadByUserAccountId(IAsyncResult result);

        /// <summary>
        /// Loads a customer by current authenticated user.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadByCurrentUser")]
        CustomerRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request);

        /// <summary>
        /// asyncState stays on the caller's side and is handed back through
        /// IAsyncResult.AsyncState, so the callback can find its context.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByCurrentUser", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByCurrentUserResponse")]
        IAsyncResult BeginLoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the response of the call begun by BeginLoadByCurrentUser; errors of that call
        /// are raised here.
        /// </summary>
        CustomerRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result);

        /// <summary>
        /// Saves the customer.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "Save")]
        CustomerRepositoryServiceSaveResponse Save(CustomerRepositoryServiceSaveRequest request);

        /// <summary>
        /// Async form of Save. ReplyAction is the Action with Response appended, the same reply
        /// action the blocking Save gets by default.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/Save", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveResponse")]
        IAsyncResult BeginSave(CustomerRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Collects the response of BeginSave; call it once for each Begin call.
        /// </summary>
        CustomerRepositoryServiceSaveResponse EndSave(IAsyncResult result);

        /// <summary>
        /// Loads the payment information of the current user.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadPaymentInfoByCurrentUser")]
        CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request);

        /// <summary>
        /// Async form of LoadPaymentInfoByCurrentUser. Like the other current-user operations, its
        /// signature carries no user id, only the request object.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadPaymentInfoByCurrentUser", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadPaymentInfoByCurrentUserResponse")]
        IAsyncResult BeginLoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadPaymentInfoByCurrentUser and returns its response.
        /// </summary>
        CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse EndLoadPaymentInfoByCurrentUser(IAsyncResult result);

        /// <summary>
        /// Saves the default culture.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "SaveDefaultCulture")]
        CustomerRepositoryServiceSaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request);

        /// <summary>
        /// Async form of SaveDefaultCulture; the Action names SaveDefaultCulture to match the
        /// operation's explicit Name.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveDefaultCulture", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveDefaultCultureResponse")]
        IAsyncResult BeginSaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSaveDefaultCulture; pass the IAsyncResult from that call.
        /// </summary>
        CustomerRepositoryServiceSaveDefaultCultureResponse EndSaveDefaultCulture(IAsyncResult result);

        /// <summary>
        /// Saves the details.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "SaveDetails")]
        CustomerRepositoryServiceSaveDetailsResponse SaveDetails(CustomerRepositoryServiceSaveDetailsRequest request);

        /// <summary>
        /// Async form of SaveDetails, sharing its SOAP action with the blocking method.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveDetails", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveDetailsResponse")]
        IAsyncResult BeginSaveDetails(CustomerRepositoryServiceSaveDetailsRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSaveDetails and returns its response.
        /// </summary>
        CustomerRepositoryServiceSaveDetailsResponse EndSaveDetails(IAsyncResult result);

        /// <summary>
        /// Saves the address.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "SaveAddress")]
        CustomerRepositoryServiceSaveAddressResponse SaveAddress(CustomerRepositoryServiceSaveAddressRequest request);

        /// <summary>
        /// Async form of SaveAddress; keep its Action in step with the operation name if either
        /// changes.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveAddress", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveAddressResponse")]
        IAsyncResult BeginSaveAddress(CustomerRepositoryServiceSaveAddressRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSaveAddress and returns its response.
        /// </summary>
        CustomerRepositoryServiceSaveAddressResponse EndSaveAddress(IAsyncResult result);

        /// <summary>
        /// Saves the payment information.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "SavePaymentInfo")]
        CustomerRepositoryServiceSavePaymentInfoResponse SavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request);

        /// <summary>
        /// Async form of SavePaymentInfo, sharing its SOAP action with the blocking method.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SavePaymentInfo", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SavePaymentInfoResponse")]
        IAsyncResult BeginSavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSavePaymentInfo and returns its response.
        /// </summary>
        CustomerRepositoryServiceSavePaymentInfoResponse EndSavePaymentInfo(IAsyncResult result);

        /// <summary>
        /// Loads a customer based on customer id.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadById")]
        CustomerRepositoryServiceLoadByIdResponse LoadById(CustomerRepositoryServiceLoadByIdRequest request);

        /// <summary>
        /// Async form of LoadById. The action path includes ICustomerRepositoryService, which keeps
        /// it apart from the LoadById of other contracts in the same namespace.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadById", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByIdResponse")]
        IAsyncResult BeginLoadById(CustomerRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadById and returns its response.
        /// </summary>
        CustomerRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result);

        /// <summary>
        /// Declares the same Guid fault detail as every other operation of this contract.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "SaveCustomerState")]
        CustomerRepositoryServiceSaveCustomerStateResponse SaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request);

        /// <summary>
        /// Async form of SaveCustomerState, sharing its SOAP action with the blocking method.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveCustomerState", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/SaveCustomerStateResponse")]
        IAsyncResult BeginSaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSaveCustomerState and returns its response.
        /// </summary>
        CustomerRepositoryServiceSaveCustomerStateResponse EndSaveCustomerState(IAsyncResult result);

        /// <summary>
        /// Loads a customer based on mobile number.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadByMobileNumber")]
        CustomerRepositoryServiceLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request);

        /// <summary>
        /// Async form of LoadByMobileNumber, sharing its SOAP action with the blocking method.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByMobileNumber", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ICustomerRepositoryService/LoadByMobileNumberResponse")]
        IAsyncResult BeginLoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadByMobileNumber; errors of the call surface from this method.
        /// </summary>
        CustomerRepositoryServiceLoadByMobileNumberResponse EndLoadByMobileNumber(IAsyncResult result);
    }
}
