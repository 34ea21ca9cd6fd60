/*
 * Reply contract that holds one customer's profile as ten separately named body members. Every
 * member is read-only after construction.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    [MessageContract]
    public class CustomerRepositoryServiceLoadByCurrentUserResponse
    {
        /// <summary>
        /// The Order values 0 through 9 fix the sequence of body elements in the message. A new
        /// member needs a distinct Order, and renumbering changes the message layout.
        /// </summary>
        [MessageBodyMember(Name = "TitleId", Order = 0)] 
        private Guid? _titleId;
        [MessageBodyMember(Name = "FirstName", Order = 1)]
        private String _firstName;
        [MessageBodyMember(Name = "LastName", Order = 2)] 
        private String _lastName;
        [MessageBodyMember(Name = "AddressLine1", Order = 3)] 
        private String _addressLine1;
        [MessageBodyMember(Name = "AddressLine2", Order = 4)] 
        private String _addressLine2;
        [MessageBodyMember(Name = "PostalCode", Order = 5)] 
        private String _postalCode;
        [MessageBodyMember(Name = "City", Order = 6)] 
        private String _city;
        /// <summary>
        /// TitleId and CountryId are nullable, so the reply may carry neither, and any of the
        /// string members may also be null.
        /// </summary>
        [MessageBodyMember(Name = "CountryId", Order = 7)] 
        private Guid? _countryId;
        /// <summary>
        /// CultureId and ConcurrencyId are non-nullable, so the message always carries a value for
        /// them, even when it is built with the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Name = "CultureId", Order = 8)] 
        private Guid _cultureId;
        [MessageBodyMember(Name = "ConcurrencyId", Order = 9)] 
        private Guid _concurrencyId;

        #region Constructors

        /// <summary>
        /// The parameters follow the same order as the body members.
        /// </summary>
        public CustomerRepositoryServiceLoadByCurrentUserResponse(Guid? titleId, String firstName, String lastName, String addressLine1, String addressLine2, String postalCode, String city, Guid? countryId, Guid cultureId, Guid concurrencyId)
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

        /// <summary>
        /// Leaves every string member and every nullable member null.
        /// </summary>
        public CustomerRepositoryServiceLoadByCurrentUserResponse()
        {
        }

        #endregion
        
        #region Properties

        public Guid? TitleId
        {
            get { return _titleId; }
        }

        public String FirstName
        {
            get { return _firstName; }
        }

        public String LastName
        {
            get { return _lastName; }
        }

        public String AddressLine1
        {
            get { return _addressLine1; }
        }

        public String AddressLine2
        {
            get { return _addressLine2; }
        }

        public String PostalCode
        {
            get { return _postalCode; }
        }

        public String City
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
    }
}
