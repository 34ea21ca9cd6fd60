/*
 * Carries a fixed, serializable snapshot of an account: the constructor sets every field once, and
 * the properties only read them back. The data-contract member names are given explicitly, so
 * renaming a field leaves the serialized form unchanged, while changing a Name value does not.
 * Deactivate always throws NotSupportedException, so nothing on this type can change an account.
 */
using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Security
{
    /// <summary>
    /// IsReference = true makes the serializer write a shared instance once in an object graph and
    /// refer back to it by id.
    /// </summary>
    [DataContract(Name = "RaltaZoAccount", Namespace = "http://Flow.RaltaZo/Domain/Security", IsReference = true)]
    public class RaltaZoAccount : IRaltaZoAccount
    {
        #region Fields

        [DataMember(Name = "Key")]
        private readonly RaltaZoAccountKey _key;

        [DataMember(Name = "Name")]
        private readonly string _name;

        [DataMember(Name = "Email")]
        private readonly string _email;

        [DataMember(Name = "Id")]
        private readonly Guid _id;

        [DataMember(Name = "RequiresPasswordReset")]
        private readonly bool _requiresPasswordReset;

        /// <summary>
        /// Nullable, so an account can carry no token at all, unlike Id, which is a non-nullable
        /// Guid.
        /// </summary>
        [DataMember(Name = "UserToken")]
        private readonly Guid? _userToken;

        [DataMember(Name = "MobilePhoneNumber")]
        private readonly string _mobilePhoneNumber;

        [DataMember(Name = "MobilePhoneVerified")]
        private readonly bool _mobilePhoneVerified;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// No argument is checked: a null key, null strings or Guid.Empty go straight into the
        /// fields and come back unchanged from the properties.
        /// </summary>
        public RaltaZoAccount(RaltaZoAccountKey key, string name, string email, Guid id, bool requiresPasswordReset, Guid? userToken, string mobilePhoneNumber, bool mobilePhoneVerified)
        {
            _key = key;
            _name = name;
            _email = email;
            _id = id;
            _requiresPasswordReset = requiresPasswordReset;
            _userToken = userToken;
            _mobilePhoneNumber = mobilePhoneNumber;
            _mobilePhoneVerified = mobilePhoneVerified;
        }

        #endregion

        #region Properties

        public RaltaZoAccountKey Key
        {
            get { return _key; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string Email
        {
            get { return _email; }
        }

        /// <summary>
        /// Returns _id, which is stored apart from Key, so this class does not tie the two values
        /// together.
        /// </summary>
        public Guid ID
        {
            get
            {
                return _id;
            }
        }

        public bool RequiresPasswordReset { get { return _requiresPasswordReset; } }

        public Guid? UserToken { get { return _userToken; } }

        public string MobilePhoneNumber { get { return _mobilePhoneNumber; } }

        public bool MobilePhoneVerified { get { return _mobilePhoneVerified; } }

        /// <summary>
        /// Throws on every call, so callers holding an IRaltaZoAccount cannot use this type to
        /// deactivate an account.
        /// </summary>
        public void Deactivate()
        {
            throw new NotSupportedException("This method is currently not supported.");
        }

        #endregion
    }
}
