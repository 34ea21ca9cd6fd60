/*
 * Carries the current user's customer profile: title, names, two address lines, postal code, city,
 * country, culture and a concurrency id. The constructor sets every value once and getters expose
 * them. Title and country are nullable, while culture and concurrency id are non-nullable Guids.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadByCurrentUserResponse
    {
        /// <summary>
        /// Nullable, so a customer with no title has null here rather than an empty id.
        /// </summary>
        private Guid? _titleId;
        private string _firstName;
        private string _lastName;
        private string _addressLine1;
        private string _addressLine2;
        private string _postalCode;
        private string _city;
        private Guid? _countryId;
        private Guid _cultureId;
        /// <summary>
        /// Loaded with the profile. CustomerRepositorySaveAddressRequest takes a ConcurrencyId of
        /// the same type.
        /// </summary>
        private Guid _concurrencyId;

        public CustomerRepositoryLoadByCurrentUserResponse(Guid? titleId, string firstName, string lastName, string addressLine1, string addressLine2, string postalCode, string city, Guid? countryId, Guid cultureId, Guid concurrencyId)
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
    }
}
