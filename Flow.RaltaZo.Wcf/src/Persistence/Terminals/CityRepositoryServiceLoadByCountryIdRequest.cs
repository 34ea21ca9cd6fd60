/*
 * Request message for the cities of a country. The country comes through the constructor, and the
 * token stays null until SetUserToken is called. The body order is UserToken, then CountryId.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Carries the user token and the country whose cities are asked for.
    /// </summary>
    [MessageContract]
    public class CityRepositoryServiceLoadByCountryIdRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        /// <summary>
        /// Not nullable, so the parameterless constructor leaves the default Guid in place.
        /// </summary>
        [MessageBodyMember(Name = "CountryId", Order = 1)]
        private Guid _countryId;

        public CityRepositoryServiceLoadByCountryIdRequest(Guid countryId)
        {
            _countryId = countryId;
        }

        public CityRepositoryServiceLoadByCountryIdRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid CountryId
        {
            get { return _countryId; }
        }

        /// <summary>
        /// The only writer of the token, since the property has no setter.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
