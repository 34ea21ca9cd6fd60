/*
 * Adapts country repository calls to the service message types for two operations: loading all
 * countries, and loading countries with active cities. Each operation has a pair of Convert
 * overrides. One builds the service request from the repository request, and the other builds the
 * repository response from the service response.
 */
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CountryRepositoryProxy : CountryRepositoryProxyBase
    {
        #region Constructors

        public CountryRepositoryProxy(ICountryRepositoryService repositoryService)
            : base(repositoryService)
        {

        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Nothing is read from the incoming repository request; a new, empty service request is
        /// built instead.
        /// </summary>
        protected override CountryRepositoryServiceLoadAllRequest Convert(CountryRepositoryLoadAllRequest request)
        {
            return new CountryRepositoryServiceLoadAllRequest();
        }

        /// <summary>
        /// The Countries sequence is handed to the repository response as is, without filtering or
        /// mapping its items.
        /// </summary>
        protected override CountryRepositoryLoadAllResponse Convert(CountryRepositoryServiceLoadAllResponse response)
        {
            return new CountryRepositoryLoadAllResponse(response.Countries);
        }

        protected override CountryRepositoryServiceLoadWithActiveCitiesRequest Convert(CountryRepositoryLoadWithActiveCitiesRequest request)
        {
            return new CountryRepositoryServiceLoadWithActiveCitiesRequest();
        }

        protected override CountryRepositoryLoadWithActiveCitiesResponse Convert(CountryRepositoryServiceLoadWithActiveCitiesResponse response)
        {
            return new CountryRepositoryLoadWithActiveCitiesResponse(response.Countries);
        }

        #endregion
    }
}
