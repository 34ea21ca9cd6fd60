/*
 * Concrete country-plate proxy that supplies its base class with the conversions between domain
 * messages and service messages.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CountryPlateRepositoryProxy : CountryPlateRepositoryProxyBase
    {
        #region Constructors

        public CountryPlateRepositoryProxy(ICountryPlateRepositoryService repositoryService) : base(repositoryService)
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The domain request's content is not copied; a fresh message with no token is returned.
        /// </summary>
        protected override CountryPlateRepositoryServiceLoadAllRequest Convert(CountryPlateRepositoryLoadAllRequest request)
        {
            return new CountryPlateRepositoryServiceLoadAllRequest();
        }

        /// <summary>
        /// Passes the service's plate collection through unchanged, so a null collection stays
        /// null.
        /// </summary>
        protected override CountryPlateRepositoryLoadAllResponse Convert(CountryPlateRepositoryServiceLoadAllResponse response)
        {
            return new CountryPlateRepositoryLoadAllResponse(response.CountryPlates);
        }

        #endregion
    }
}
