namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'LicensePlate' operations.
    /// </summary>
    public interface ILicensePlateRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadDefaultWithCountryByCurrentUser operation.
        /// </summary>
        LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadDefaultWithCountryByCurrentUser operation.
        /// </summary>
        Task<LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse> LoadDefaultWithCountryByCurrentUserAsync(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        LicensePlateRepositoryLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the LoadByCurrentUser operation.
        /// </summary>
        Task<LicensePlateRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(LicensePlateRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// Specifies the Add operation.
        /// </summary>
        LicensePlateRepositoryAddResponse Add(LicensePlateRepositoryAddRequest request);

        /// <summary>
        /// Specifies the Add operation.
        /// </summary>
        Task<LicensePlateRepositoryAddResponse> AddAsync(LicensePlateRepositoryAddRequest request);

        /// <summary>
        /// Specifies the Save operation.
        /// </summary>
        LicensePlateRepositorySaveResponse Save(LicensePlateRepositorySaveRequest request);

        /// <summary>
        /// Specifies the Save operation.
        /// </summary>
        Task<LicensePlateRepositorySaveResponse> SaveAsync(LicensePlateRepositorySaveRequest request);

        /// <summary>
        /// Specifies the Delete operation.
        /// </summary>
        LicensePlateRepositoryDeleteResponse Delete(LicensePlateRepositoryDeleteRequest request);

        /// <summary>
        /// Specifies the Delete operation.
        /// </summary>
        Task<LicensePlateRepositoryDeleteResponse> DeleteAsync(LicensePlateRepositoryDeleteRequest request);

        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        LicensePlateRepositoryLoadByIdResponse LoadById(LicensePlateRepositoryLoadByIdRequest request);

        /// <summary>
        /// Specifies the LoadById operation.
        /// </summary>
        Task<LicensePlateRepositoryLoadByIdResponse> LoadByIdAsync(LicensePlateRepositoryLoadByIdRequest request);
    }
}
