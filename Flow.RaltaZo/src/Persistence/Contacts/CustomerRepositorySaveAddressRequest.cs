/*
 * Carries an address update: two address lines, city, postal code, an optional country and a
 * concurrency id. The constructor sets every value once and getters expose them. Its parameter
 * order puts city before postal code, the reverse of the profile response, so swapping these
 * positional strings compiles without error.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositorySaveAddressRequest
    {
        private string _addressLine1;
        private string _addressLine2;
        private string _city;
        private string _postalCode;
        private Guid? _countryId;
        private Guid _concurrencyId;

        public CustomerRepositorySaveAddressRequest(string addressLine1, string addressLine2, string city, string postalCode, Guid? countryId, Guid concurrencyId)
        {
            _addressLine1 = addressLine1;
            _addressLine2 = addressLine2;
            _city = city;
            _postalCode = postalCode;
            _countryId = countryId;
            _concurrencyId = concurrencyId;
        }

        public string AddressLine1
        {
            get { return _addressLine1; }
        }

        public string AddressLine2
        {
            get { return _addressLine2; }
        }

        public string City
        {
            get { return _city; }
        }

        public string PostalCode
        {
            get { return _postalCode; }
        }

        public Guid? CountryId
        {
            get { return _countryId; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }
    }
}
