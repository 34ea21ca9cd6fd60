/*
 * Immutable input for updating one user account. The constructor copies eleven values into
 * readonly fields, and each value is exposed through a get-only property, so the request cannot
 * change after it is built. Title and country are optional Guid? values, while the account,
 * culture and concurrency ids are plain Guids that always hold some value.
 */
using System;

namespace Flow.RaltaZo.Logic.Security
{
    public class AuthenticationLogicUpdateUserAccountRequest
    {
        private readonly Guid _userAccountId;
        /// <summary>
        /// Null is kept distinct from Guid.Empty; HasValue is false only when null was passed.
        /// </summary>
        private readonly Nullable<Guid> _titleId;
        private readonly string _firstName;
        private readonly string _lastName;
        private readonly string _addressLine1;
        private readonly string _addressLine2;
        private readonly string _postalCode;
        private readonly string _city;
        private readonly Nullable<Guid> _countryId;
        private readonly Guid _cultureId;
        /// <summary>
        /// Stored and returned like the other values; nothing in this class reads or compares it.
        /// </summary>
        private readonly Guid _concurrencyId;

        /// <summary>
        /// Assigns every argument unchanged with no validation. Null or empty strings, a null title
        /// or country, and Guid.Empty ids all reach the properties exactly as passed.
        /// </summary>
        public AuthenticationLogicUpdateUserAccountRequest(Guid userAccountId, Nullable<Guid> titleId, string firstName, string lastName, string addressLine1, string addressLine2, string postalCode, string city, Nullable<Guid> countryId, Guid cultureId, Guid concurrencyId)
        {
            _userAccountId = userAccountId;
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

        public Guid UserAccountId
        {
            get { return _userAccountId; }
        }

        public Nullable<Guid> TitleId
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

        public Nullable<Guid> CountryId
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
