/*
 * WCF contract for license plate records. It covers reads of the current user's default plate with
 * its country and of all the current user's plates, a read by id, and add, save and delete of a
 * single plate. Each operation is declared as a blocking call that may fail with a SOAP fault
 * carrying a Guid, and again as a Begin/End pair whose explicit Action equals the blocking call's
 * default.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Shares its namespace with the other Contacts contracts; the interface name in each action
    /// path keeps its Save, LoadById and LoadByCurrentUser apart from the operations of the same
    /// name elsewhere.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Contacts")]
    public interface ILicensePlateRepositoryService : IDisposable
    {
        /// <summary>
        /// Loads the user's default license plate with its country.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadDefaultWithCountryByCurrentUser")]
        LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request);

        /// <summary>
        /// Async form of LoadDefaultWithCountryByCurrentUser. Action and ReplyAction follow the
        /// pattern of namespace, interface name, operation name, plus Response for the reply.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadDefaultWithCountryByCurrentUser", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadDefaultWithCountryByCurrentUserResponse")]
        IAsyncResult BeginLoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Has no OperationContract of its own; WCF pairs it with the Begin method by name.
        /// </summary>
        LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse EndLoadDefaultWithCountryByCurrentUser(IAsyncResult result);

        /// <summary>
        /// Loads the user's license plates.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadByCurrentUser")]
        LicensePlateRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request);

        /// <summary>
        /// Async form of LoadByCurrentUser. asyncState is returned on the IAsyncResult and is not
        /// sent to the service.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadByCurrentUser", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadByCurrentUserResponse")]
        IAsyncResult BeginLoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadByCurrentUser and returns its response.
        /// </summary>
        LicensePlateRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result);

        /// <summary>
        /// Adds the specified license plate.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "Add")]
        LicensePlateRepositoryServiceAddResponse Add(LicensePlateRepositoryServiceAddRequest request);

        /// <summary>
        /// Async form of Add. Add and Save are separate operations with separate actions, so a
        /// message for one is never dispatched to the other.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/Add", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/AddResponse")]
        IAsyncResult BeginAdd(LicensePlateRepositoryServiceAddRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginAdd; call it once for each Begin call.
        /// </summary>
        LicensePlateRepositoryServiceAddResponse EndAdd(IAsyncResult result);

        /// <summary>
        /// Save the specified license plate.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "Save")]
        LicensePlateRepositoryServiceSaveResponse Save(LicensePlateRepositoryServiceSaveRequest request);

        /// <summary>
        /// Async form of Save, sharing its SOAP action with the blocking Save.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/Save", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/SaveResponse")]
        IAsyncResult BeginSave(LicensePlateRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginSave and returns its response.
        /// </summary>
        LicensePlateRepositoryServiceSaveResponse EndSave(IAsyncResult result);

        /// <summary>
        /// Deletes the specified license plate.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "Delete")]
        LicensePlateRepositoryServiceDeleteResponse Delete(LicensePlateRepositoryServiceDeleteRequest request);

        /// <summary>
        /// Async form of Delete, sharing its SOAP action with the blocking Delete.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/Delete", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/DeleteResponse")]
        IAsyncResult BeginDelete(LicensePlateRepositoryServiceDeleteRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginDelete; a fault raised by the service is raised from this call.
        /// </summary>
        LicensePlateRepositoryServiceDeleteResponse EndDelete(IAsyncResult result);

        /// <summary>
        /// Loads the license plate with the specified id.
        /// </summary>
        /// <param name="request">List of parameters</param>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadById")]
        LicensePlateRepositoryServiceLoadByIdResponse LoadById(LicensePlateRepositoryServiceLoadByIdRequest request);

        /// <summary>
        /// Async form of LoadById, sharing its SOAP action with the blocking LoadById.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadById", ReplyAction = "http://Flow.RaltaZo/Persistence/Contacts/ILicensePlateRepositoryService/LoadByIdResponse")]
        IAsyncResult BeginLoadById(LicensePlateRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes BeginLoadById and returns its response.
        /// </summary>
        LicensePlateRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result);
    }
}
