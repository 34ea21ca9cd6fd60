namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'Customer' operations.
    /// </summary>
    public interface ICustomerRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadByUserAccountId operation.
        /// </summary>
        CustomerRepositoryLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryLoadByUserAccountIdRequest request);

        /// <summary>
        /// Specifies the LoadByUserAccountId operation.
        /// </summary>
        Task<CustomerRepositoryLoadByUserAccountIdResponse> LoadByUserAccountIdAsync(CustomerRepositoryLoadByUserAccountIdRequest request);

        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        CustomerRepositoryLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        Task<CustomerRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(CustomerRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the Save operation.
        /// </summary>
        CustomerRepositorySaveResponse Save(CustomerRepositorySaveRequest request);

        /// <summary>
        /// Specifies the Save operation.
        /// </summary>
        Task<CustomerRepositorySaveResponse> SaveAsync(CustomerRepositorySaveRequest request);

        /// <summary>
        /// Specifies the LoadPaymentInfoByCurrentUser operation.
        /// </summary>
        CustomerRepositoryLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadPaymentInfoByCurrentUser operation.
        /// </summary>
        Task<CustomerRepositoryLoadPaymentInfoByCurrentUserResponse> LoadPaymentInfoByCurrentUserAsync(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request);

        /// <summary>
        /// Specifies the SaveDefaultCulture operation.
        /// </summary>
        CustomerRepositorySaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositorySaveDefaultCultureRequest request);

        /// <summary>
        /// Specifies the SaveDefaultCulture operation.
        /// </summary>
        Task<CustomerRepositorySaveDefaultCultureResponse> SaveDefaultCultureAsync(CustomerRepositorySaveDefaultCultureRequest request);

        /// <summary>
        /// Specifies the SaveDetails operation.
        /// </summary>
        CustomerRepositorySaveDetailsResponse SaveDetails(CustomerRepositorySaveDetailsRequest request);

        /// <summary>
        /// Specifies the SaveDetails operation.
        /// </summary>
        Task<CustomerRepositorySaveDetailsResponse> SaveDetailsAsync(CustomerRepositorySaveDetailsRequest request);

        /// <summary>
        /// Specifies the SaveAddress operation.
        /// </summary>
        CustomerRepositorySaveAddressResponse SaveAddress(CustomerRepositorySaveAddressRequest request);

        /// <summary>
        /// Specifies the SaveAddress operation.
        /// </summary>
        Task<CustomerRepositorySaveAddressResponse> SaveAddressAsync(CustomerRepositorySaveAddressRequest request);

        /// <summary>
        /// Specifies the SavePaymentInfo operation.
        /// </summary>
        CustomerRepositorySavePaymentInfoResponse SavePaymentInfo(CustomerRepositorySavePaymentInfoRequest request);

        /// <summary>
        /// Specifies the SavePaymentInfo operation.
        /// </summary>
        Task<CustomerRepositorySavePaymentInfoResponse> SavePaymentInfoAsync(CustomerRepositorySavePaymentInfoRequest request);

        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        CustomerRepositoryLoadByIdResponse LoadById(CustomerRepositoryLoadByIdRequest request);

        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        Task<CustomerRepositoryLoadByIdResponse> LoadByIdAsync(CustomerRepositoryLoadByIdRequest request);

        /// <summary>
        /// Specifies the SaveCustomerState operation.
        /// </summary>
        CustomerRepositorySaveCustomerStateResponse SaveCustomerState(CustomerRepositorySaveCustomerStateRequest request);

        /// <summary>
        /// Specifies the SaveCustomerState operation.
        /// </summary>
        Task<CustomerRepositorySaveCustomerStateResponse> SaveCustomerStateAsync(CustomerRepositorySaveCustomerStateRequest request);

        /// <summary>
        /// Specifies the LoadByMobileNumber operation.
        /// </summary>
        CustomerRepositoryLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryLoadByMobileNumberRequest request);

        /// <summary>
        /// Specifies the LoadByMobileNumber operation.
        /// </summary>
        Task<CustomerRepositoryLoadByMobileNumberResponse> LoadByMobileNumberAsync(CustomerRepositoryLoadByMobileNumberRequest request);
    }
}
