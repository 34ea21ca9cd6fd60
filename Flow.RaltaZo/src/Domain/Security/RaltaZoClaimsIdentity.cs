using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Security
{
    #region Class

    /// <summary>
    ///     Represents the <see cref="RaltaZoClaimsIdentity" /> class.
    /// </summary>
    [DataContract(Name = "RaltaZoClaimsIdentity", Namespace = "http://Flow.RaltaZo/Domain/Security", IsReference = true)]
    public class RaltaZoClaimsIdentity : IRaltaZoClaimsIdentity, System.Security.Principal.IIdentity
    {
        #region Constructors

        /// <summary>
        ///     Initializes an instance of <see cref="RaltaZoClaimsIdentity" />.
        /// </summary>
        public RaltaZoClaimsIdentity(RaltaZoClaimsIdentityKey key,
                                    string authenticationType,
                                    bool isAuthenticated,
                                    string name,
                                    Flow.RaltaZo.Domain.Contacts.Customer customer,
                                    RaltaZoAccount account)
        {
            // The six values are stored exactly as given: no argument is checked, so a null
            // customer, account or name is kept and later returned as null.
            _key = key;
            _authenticationType = authenticationType;
            _isAuthenticated = isAuthenticated;
            _name = name;
            _customer = customer;
            // Customer and Account are kept as the concrete types so that both are serialized as
            // data members; callers only ever see them through the interfaces.
            _account = account;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the value of <see cref="_key" />.
        /// </summary>
        public RaltaZoClaimsIdentityKey Key
        {
            // The fields are readonly and set only here, so an identity never changes after
            // construction; a different sign-in state means a new instance.
            get
            {
                return _key;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_authenticationType" />.
        /// </summary>
        public string AuthenticationType
        {
            get
            {
                return _authenticationType;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_isAuthenticated" />.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                // This is the flag passed in by the caller, not a value worked out from the key,
                // name or account, so an identity can report true with a null customer.
                return _isAuthenticated;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_name" />.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_customer" />.
        /// </summary>

        Flow.RaltaZo.Domain.Contacts.ICustomer IRaltaZoClaimsIdentity.Customer
        {
            // The interface member and the public Customer property return the same field, so both
            // views always agree.
            get
            {
                return _customer;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_customer" />.
        /// </summary>
        public Flow.RaltaZo.Domain.Contacts.ICustomer Customer
        {
            get
            {
                return _customer;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_account" />.
        /// </summary>

        IRaltaZoAccount IRaltaZoClaimsIdentity.Account
        {
            // The interface member and the public Account property return the same field, so both
            // views always agree.
            get
            {
                return _account;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_account" />.
        /// </summary>
        public IRaltaZoAccount Account
        {
            get
            {
                return _account;
            }

        }

        #endregion

        #region Fields

        /// <summary>
        ///     A private field of type <see cref="RaltaZoClaimsIdentityKey" /> that represents the Key unique identifier.
        /// </summary>
        [DataMember(Name = "Key")]
        private readonly RaltaZoClaimsIdentityKey _key;

        /// <summary>
        ///     A private field of type <see cref="String" /> that represents the AuthenticationType.
        /// </summary>
        [DataMember(Name = "AuthenticationType")]
        private readonly string _authenticationType;

        /// <summary>
        ///     A private field of type <see cref="Boolean" /> that represents the IsAuthenticated.
        /// </summary>
        [DataMember(Name = "IsAuthenticated")]
        private readonly bool _isAuthenticated;

        /// <summary>
        ///     A private field of type <see cref="String" /> that represents the Name.
        /// </summary>
        [DataMember(Name = "Name")]
        private readonly string _name;

        /// <summary>
        ///     A private field of type <see cref="Customer" /> that represents the Customer object.
        /// </summary>
        [DataMember(Name = "Customer")]
        private readonly Flow.RaltaZo.Domain.Contacts.Customer _customer;

        /// <summary>
        ///     A private field of type <see cref="RaltaZoAccount" /> that represents the Account object.
        /// </summary>
        [DataMember(Name = "Account")]
        private readonly RaltaZoAccount _account;

        #endregion

    }

    #endregion

}
