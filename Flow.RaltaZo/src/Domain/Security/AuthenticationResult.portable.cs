/*
 * Holds an authentication outcome as a serializable pair of a key and a name.
 * AuthenticationResultId has no field of its own: it reads and writes through the key, so the key
 * object is the only place the id is stored.
 */
using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Security
{
    [DataContract(Name = "AuthenticationResult", Namespace = "http://Flow.RaltaZo/Domain/Security", IsReference = true)]
    public class AuthenticationResult : IAuthenticationResult
    {
        #region Fields

        [DataMember(Name = "Key")]
        private AuthenticationResultKey _key;

        [DataMember(Name = "Name")]
        private string _name;

        #endregion

        #region Constructors and Destructor

        public AuthenticationResult()
        {
            // Creates an empty key so AuthenticationResultId can be read or set at once; the
            // two-argument constructor stores whatever key it is given, so passing null there
            // makes AuthenticationResultId throw NullReferenceException.
            _key = new AuthenticationResultKey();
        }

        public AuthenticationResult(AuthenticationResultKey key, string name)
        {
            _key = key;
            _name = name;
        }

        #endregion

        public AuthenticationResultKey Key
        {
            get { return _key; }
        }

        public Guid AuthenticationResultId
        {
            get { return Key.AuthenticationResultId; }
            // The value is written into the key returned by Key, so anything else holding that
            // same key sees the new id.
            set { Key.AuthenticationResultId = value; }
        }

        /// <summary>
        /// Explicit interface member: IAuthenticationResult callers get the name read-only, while
        /// the public Name property below is also settable.
        /// </summary>
        string IAuthenticationResult.Name
        {
            get { return _name; }
        }

        #region Properties

        public string Name { get { return _name; } set { _name = value; } }

        #endregion
    }
}
