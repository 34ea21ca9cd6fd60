/*
 * Message contract that returns a country's cities from the service, using the domain response's
 * City type so the list passes through to the domain response without mapping.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Carries the cities of the country, in the shape of the domain response.
    /// </summary>
    [MessageContract]
    public class CityRepositoryServiceLoadByCountryIdResponse
    {
        [MessageBodyMember(Name = "Cities", Order = 0)]
        private List<CityRepositoryLoadByCountryIdResponse.City> _cities;

        public CityRepositoryServiceLoadByCountryIdResponse(List<CityRepositoryLoadByCountryIdResponse.City> cities)
        {
            _cities = cities;
        }

        /// <summary>
        /// Leaves the list null, so Cities reads null until a list is set.
        /// </summary>
        public CityRepositoryServiceLoadByCountryIdResponse()
        {
        }

        public List<CityRepositoryLoadByCountryIdResponse.City> Cities
        {
            get { return _cities; }
        }
    }
}
