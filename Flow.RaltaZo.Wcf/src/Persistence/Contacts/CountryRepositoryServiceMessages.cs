/*
 * Message contracts for the country repository: two requests that each carry only an optional user
 * token, and a reply that carries a collection of countries. The token is null until SetUserToken
 * sets it. SetUserToken takes a non-nullable Guid, so it can set the token but never clear it.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [MessageContract]
    public class CountryRepositoryServiceLoadWithActiveCitiesRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }

    /// <summary>
    /// Has the same shape as the active-cities request; only the type name tells the two operations
    /// apart.
    /// </summary>
    [MessageContract]
    public class CountryRepositoryServiceLoadAllRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)] 
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }

    /// <summary>
    /// The countries are held as given, without copying, and the parameterless constructor leaves
    /// Countries null.
    /// </summary>
    [MessageContract]
    public class CountryRepositoryServiceLoadWithActiveCitiesResponse
    {
        [MessageBodyMember(Name = "Countries", Order = 0)]
        private readonly IEnumerable<Domain.Contacts.Country> _countries;

        #region Constructors

        public CountryRepositoryServiceLoadWithActiveCitiesResponse(IEnumerable<Domain.Contacts.Country> countries)
        {
            _countries = countries;
        }

        public CountryRepositoryServiceLoadWithActiveCitiesResponse()
        {
        }

        #endregion
        
        #region Properties

        public IEnumerable<Domain.Contacts.Country> Countries
        {
            get { return _countries; }
        }

        #endregion
    }
}
