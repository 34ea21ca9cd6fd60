/*
 * Response message that wraps a single city, the default of the requested country. It is built
 * either from a city or empty for WCF to fill.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System.ServiceModel;

    /// <summary>
    /// Carries the country's default city. It may be null.
    /// </summary>
    [MessageContract]
    public class CityRepositoryServiceLoadDefaultByCountryResponse
    {
        /// <summary>
        /// Reuses the City type nested in the LoadByCountryId response, so the default city has the
        /// same shape as a listed city.
        /// </summary>
        [MessageBodyMember(Name = "DefaultCity", Order = 0)]
        private CityRepositoryLoadByCountryIdResponse.City _defaultCity;

        public CityRepositoryServiceLoadDefaultByCountryResponse(CityRepositoryLoadByCountryIdResponse.City defaultCity)
        {
            _defaultCity = defaultCity;
        }

        public CityRepositoryServiceLoadDefaultByCountryResponse()
        {
        }

        public CityRepositoryLoadByCountryIdResponse.City DefaultCity
        {
            get { return _defaultCity; }
        }
    }
}
