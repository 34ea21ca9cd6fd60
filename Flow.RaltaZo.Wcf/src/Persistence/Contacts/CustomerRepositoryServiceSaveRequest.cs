/*
 * WCF message contract for saving a whole customer record in one call. It carries name fields, a
 * two-line address with postal code, city and country, the culture and a ConcurrencyId, with
 * UserToken first in the body. It covers the same name, culture and concurrency values that the
 * save-details and save-default-culture requests send separately, plus the address. The
 * constructor sets ten of the eleven fields; the token is supplied afterwards with SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "TitleId", Order = 1)]
        private Guid? _titleId;

        [MessageBodyMember(Name = "FirstName", Order = 2)]
        private string _firstName;

        [MessageBodyMember(Name = "LastName", Order = 3)]
        private string _lastName;

        [MessageBodyMember(Name = "AddressLine1", Order = 4)]
        private string _addressLine1;

        [MessageBodyMember(Name = "AddressLine2", Order = 5)]
        private string _addressLine2;

        [MessageBodyMember(Name = "PostalCode", Order = 6)]
        private string _postalCode;

        [MessageBodyMember(Name = "City", Order = 7)]
        private string _city;

        /// <summary>
        /// CountryId is nullable but CultureId is not. A request can therefore omit the country but
        /// always sends a culture, which is Guid.Empty if unset.
        /// </summary>
        [MessageBodyMember(Name = "CountryId", Order = 8)]
        private Guid? _countryId;

        [MessageBodyMember(Name = "CultureId", Order = 9)]
        private Guid _cultureId;

        [MessageBodyMember(Name = "ConcurrencyId", Order = 10)]
        private Guid _concurrencyId;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Nothing is validated or trimmed. For example, a null AddressLine2 or PostalCode is
        /// stored and sent as null.
        /// </summary>
        public CustomerRepositoryServiceSaveRequest(Guid? titleId, string firstName, string lastName, string addressLine1, string addressLine2, string postalCode, string city, Guid? countryId, Guid cultureId, Guid concurrencyId)
        {
            _titleId = titleId;
            _firstName = firstName;
            _lastName = lastName;
            _addressLine1 = addressLine1;
            _addressLine2 = addressLine2;
            _postalCode = postalCode;
            _city = city;
            _countryId = countryId;
            _cultureId = cultureId;
            _concurrencyId = concurrencyId;
        }

        public CustomerRepositoryServiceSaveRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid? TitleId
        {
            get { return _titleId; }
        }

        public string FirstName
        {
            get { return _firstName; }
        }

        public string LastName
        {
            get { return _lastName; }
        }

        public string AddressLine1
        {
            get { return _addressLine1; }
        }

        public string AddressLine2
        {
            get { return _addressLine2; }
        }

        public string PostalCode
        {
            get { return _postalCode; }
        }

        public string City
        {
            get { return _city; }
        }

        public Guid? CountryId
        {
            get { return _countryId; }
        }

        public Guid CultureId
        {
            get { return _cultureId; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        #endregion

        #region Instance Methods


        /// <summary>
        /// Must run before the request is sent if UserToken should be present, because neither
        /// constructor assigns it.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
