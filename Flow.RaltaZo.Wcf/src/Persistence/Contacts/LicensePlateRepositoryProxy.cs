/*
 * Adapts license-plate repository calls to the service message types for five operations: load the
 * default plate with its country, load the current user's plates, add, save and delete. Each
 * operation has a pair of Convert overrides. One builds the service request from the repository
 * request, and the other builds the repository response from the service response. No conversion
 * here calls SetUserToken, so each service request built here still has a null UserToken when it
 * is returned.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    public class LicensePlateRepositoryProxy : LicensePlateRepositoryProxyBase
    {
        #region Constructors

        public LicensePlateRepositoryProxy(ILicensePlateRepositoryService repositoryService)
            : base(repositoryService)
        {

        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// The repository request is not read; an empty service request is returned.
        /// </summary>
        protected override LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest Convert(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request)
        {
            return new LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest();
        }

        /// <summary>
        /// Both response classes use the same nested LicensePlate type, so Plate is passed over
        /// without any mapping.
        /// </summary>
        protected override LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse Convert(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse response)
        {
            return new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse(response.Plate);
        }

        protected override LicensePlateRepositoryServiceLoadByCurrentUserRequest Convert(LicensePlateRepositoryLoadByCurrentUserRequest request)
        {
            return new LicensePlateRepositoryServiceLoadByCurrentUserRequest();
        }

        /// <summary>
        /// The LicensePlates sequence is handed on unchanged; nothing is filtered or reordered.
        /// </summary>
        protected override LicensePlateRepositoryLoadByCurrentUserResponse Convert(LicensePlateRepositoryServiceLoadByCurrentUserResponse response)
        {
            return new LicensePlateRepositoryLoadByCurrentUserResponse(response.LicensePlates);
        }

        /// <summary>
        /// Copies PlateNumber and CountryPlateId into the two-argument service constructor, in the
        /// order it declares them.
        /// </summary>
        protected override LicensePlateRepositoryServiceAddRequest Convert(LicensePlateRepositoryAddRequest request)
        {
            return new LicensePlateRepositoryServiceAddRequest(request.PlateNumber, request.CountryPlateId);
        }

        protected override LicensePlateRepositoryAddResponse Convert(LicensePlateRepositoryServiceAddResponse response)
        {
            return new LicensePlateRepositoryAddResponse(response.LicensePlate);
        }

        /// <summary>
        /// The LicensePlate object is wrapped as a whole; no individual fields are copied.
        /// </summary>
        protected override LicensePlateRepositoryServiceSaveRequest Convert(LicensePlateRepositorySaveRequest request)
        {
            return new LicensePlateRepositoryServiceSaveRequest(request.LicensePlate);
        }

        protected override LicensePlateRepositorySaveResponse Convert(LicensePlateRepositoryServiceSaveResponse response)
        {
            return new LicensePlateRepositorySaveResponse(response.LicensePlate);
        }

        /// <summary>
        /// Only LicensePlateId is carried across to the service request.
        /// </summary>
        protected override LicensePlateRepositoryServiceDeleteRequest Convert(LicensePlateRepositoryDeleteRequest request)
        {
            return new LicensePlateRepositoryServiceDeleteRequest(request.LicensePlateId);
        }

        /// <summary>
        /// Nothing is taken from the service response; the repository caller receives an empty
        /// delete response.
        /// </summary>
        protected override LicensePlateRepositoryDeleteResponse Convert(LicensePlateRepositoryServiceDeleteResponse response)
        {
            return new LicensePlateRepositoryDeleteResponse();
        }

        #endregion
    }
}
