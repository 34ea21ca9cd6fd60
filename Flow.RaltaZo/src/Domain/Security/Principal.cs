using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Security
{
    #region Class

    /// <summary>
    ///     Represents the <see cref="Principal" /> class.
    /// </summary>
    [DataContract(Name = "Principal", Namespace = "http://Flow.RaltaZo/Domain/Security", IsReference = true)]
    public class Principal : IPrincipal, System.Security.Principal.IPrincipal, IDisposable
    {
        #region Constructors

        /// <summary>
        ///     Initializes an instance of <see cref="Principal" />.
        /// </summary>
        public Principal(PrincipalKey key,
                         RaltaZoClaimsIdentity raltaZoClaimsIdentity,
                         Flow.RaltaZo.Domain.Contacts.Customer customer,
                         RaltaZoAccount account)
        {
            // The customer and account are held here and also on the identity; nothing links the
            // two, so a caller can pass a principal and an identity that disagree.
            _key = key;
            // The identity is serialized under the name "Identity", not the field name; renaming
            // that data member breaks data already stored.
            _raltaZoClaimsIdentity = raltaZoClaimsIdentity;
            _customer = customer;
            _account = account;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the value of <see cref="_key" />.
        /// </summary>
        public PrincipalKey Key
        {
            get
            {
                return _key;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_raltaZoClaimsIdentity" />.
        /// </summary>
        public RaltaZoClaimsIdentity RaltaZoClaimsIdentity
        {
            get
            {
                return _raltaZoClaimsIdentity;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_raltaZoClaimsIdentity" />.
        /// </summary>
        System.Security.Principal.IIdentity System.Security.Principal.IPrincipal.Identity
        {
            // The framework principal sees the same identity object as RaltaZoClaimsIdentity, so
            // both paths always agree.
            get
            {
                return _raltaZoClaimsIdentity;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_customer" />.
        /// </summary>
        public Flow.RaltaZo.Domain.Contacts.Customer Customer
        {
            get
            {
                return _customer;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_customer" />.
        /// </summary>

        Flow.RaltaZo.Domain.Contacts.ICustomer IPrincipal.Customer
        {
            get
            {
                return _customer;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_account" />.
        /// </summary>

        public RaltaZoAccount Account
        {
            get
            {
                return _account;
            }

        }

        /// <summary>
        ///     Gets the value of <see cref="_account" />.
        /// </summary>

        IRaltaZoAccount IPrincipal.Account
        {
            get
            {
                return _account;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        ///     Determines whether the user is in the specified role.
        /// </summary>
        public bool IsInRole(string role)
        {
            // Every call throws, whatever role is passed; role checks must not go through this
            // method.
            throw new NotSupportedException("This method is currently not supported.");
        }

        #endregion

        /// <summary>
        ///     Releases managed and unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }

        #region Fields

        /// <summary>
        ///     A private field of type <see cref="PrincipalKey" /> that represents the Key unique identifier.
        /// </summary>
        [DataMember(Name = "Key")]
        private readonly PrincipalKey _key;

        /// <summary>
        ///     A private field of type <see cref="RaltaZoClaimsIdentity" /> that represents the RaltaZoClaimsIdentity object.
        /// </summary>
        [DataMember(Name = "Identity")]
        private readonly RaltaZoClaimsIdentity _raltaZoClaimsIdentity;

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
