/*
 * Defines small identifier classes for the security domain: five wrap a Guid and one wraps an int.
 * Each has value semantics, so equality, hashing and the == and != operators all depend on the
 * single wrapped id and never on reference identity. Equals casts with `as`, so null or an object
 * of another class compares unequal even when it holds the same id. The operators pass through the
 * static Object.Equals, which handles nulls and then calls the virtual Equals. In checks
 * membership in a list by calling Equals on each entry.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Security
{
    /// <summary>
    /// Identifier for an account type. Equality and hashing use only RaltaZoAccountTypeId, so
    /// separate instances holding the same Guid are interchangeable as dictionary keys and in
    /// comparisons.
    /// </summary>
    public class RaltaZoAccountTypeKey
    {
        /// <summary>
        /// Backing field for RaltaZoAccountTypeId and the only state that equality and hashing
        /// read.
        /// </summary>
        private Guid _raltaZoAccountTypeId;

        /// <summary>
        /// Leaves the id at its default, so two instances built this way compare equal until the id
        /// is set.
        /// </summary>
        public RaltaZoAccountTypeKey()
        {
        }

        public RaltaZoAccountTypeKey(Guid raltaZoAccountTypeId)
        {
            _raltaZoAccountTypeId = raltaZoAccountTypeId;
        }

        public Guid RaltaZoAccountTypeId
        {
            get
            {
                return _raltaZoAccountTypeId;
            }
            set
            {
                _raltaZoAccountTypeId = value;
            }
        }

          /// <summary>
          /// The hash comes from the Guid alone, which keeps it consistent with Equals. Changing
          /// RaltaZoAccountTypeId after the key is stored in a dictionary or hash set changes the
          /// hash, and the entry can then no longer be found.
          /// </summary>
          public override int GetHashCode()
        {
            return ((RaltaZoAccountTypeId).GetHashCode());
        }
        public override bool Equals(object raltaZoAccountTypeKey)
        {
            // `as` returns null for a null argument and for any object that is not a
            // RaltaZoAccountTypeKey or a subclass of it, so those cases reach the null check
            // below.
            var key = raltaZoAccountTypeKey as RaltaZoAccountTypeKey;
            // The static Object.Equals(key, null) is true only when key is null. Such arguments
            // give false before the ids are read.
            return ((!Object.Equals(key, null))
                && ((RaltaZoAccountTypeId == key.RaltaZoAccountTypeId)));
        }

        public bool In(params RaltaZoAccountTypeKey[] keys)
        {
            var me = this;
            // Any calls Equals on each entry, so an empty list, or a call with no arguments,
            // returns false. A null entry throws NullReferenceException, and a null array throws
            // ArgumentNullException from Any.
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(RaltaZoAccountTypeKey left, RaltaZoAccountTypeKey right)
        {
            // Object.Equals returns true when both operands are null or are the same reference,
            // and false when only one is null. Otherwise it calls left.Equals(right), so key ==
            // null is false for a non-null key and two separate instances with the same Guid
            // compare equal.
            return Object.Equals(left, right);
        }

        public static bool operator !=(RaltaZoAccountTypeKey left, RaltaZoAccountTypeKey right)
        {
            // Defined through == so that the two operators cannot disagree, including in the null
            // cases.
            return !(left == right);
        }
    }

    /// <summary>
    /// Account identifier wrapping an int rather than a Guid. Otherwise it follows the same
    /// equality rules as RaltaZoAccountTypeKey.
    /// </summary>
    public class RaltaZoAccountKey
    {
        /// <summary>
        /// Backing field for Key, and the only value that Equals and GetHashCode compare.
        /// </summary>
        private int _key;

        public RaltaZoAccountKey()
        {
        }

        public RaltaZoAccountKey(int key)
        {
            _key = key;
        }

        public int Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the number itself, so a Key of 5 hashes to 5.
            return ((Key).GetHashCode());
        }
        public override bool Equals(object raltaZoAccountKey)
        {
            // A null argument, or an object of another class such as a RaltaZoAccountTypeKey,
            // becomes null here and the method returns false.
            var key = raltaZoAccountKey as RaltaZoAccountKey;
            return ((!Object.Equals(key, null))
                && ((Key == key.Key)));
        }

        /// <summary>
        /// Matches on Key value: new RaltaZoAccountKey(5).In(new RaltaZoAccountKey(3), new
        /// RaltaZoAccountKey(5)) is true.
        /// </summary>
        public bool In(params RaltaZoAccountKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(RaltaZoAccountKey left, RaltaZoAccountKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(RaltaZoAccountKey left, RaltaZoAccountKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identifier for a claim type, compared and hashed by ClaimTypeId alone, with the same null
    /// and type rules as RaltaZoAccountTypeKey.
    /// </summary>
    public class ClaimTypeKey
    {
        private Guid _claimTypeId;

        public ClaimTypeKey()
        {
        }

        public ClaimTypeKey(Guid claimTypeId)
        {
            _claimTypeId = claimTypeId;
        }

        public Guid ClaimTypeId
        {
            get
            {
                return _claimTypeId;
            }
            set
            {
                _claimTypeId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((ClaimTypeId).GetHashCode());
        }
        public override bool Equals(object claimTypeKey)
        {
            var key = claimTypeKey as ClaimTypeKey;
            // Only the class matters apart from the id. A ClaimTypeKey and a PrincipalKey that
            // hold the same Guid are unequal, because the `as` cast above yields null.
            return ((!Object.Equals(key, null))
                && ((ClaimTypeId == key.ClaimTypeId)));
        }

        public bool In(params ClaimTypeKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(ClaimTypeKey left, ClaimTypeKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(ClaimTypeKey left, ClaimTypeKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identity identifier, compared by RaltaZoClaimsIdentityId alone.
    /// </summary>
    public class RaltaZoClaimsIdentityKey
    {
        private Guid _raltaZoClaimsIdentityId;

        public RaltaZoClaimsIdentityKey()
        {
        }

        public RaltaZoClaimsIdentityKey(Guid raltaZoClaimsIdentityId)
        {
            _raltaZoClaimsIdentityId = raltaZoClaimsIdentityId;
        }

        public Guid RaltaZoClaimsIdentityId
        {
            get
            {
                return _raltaZoClaimsIdentityId;
            }
            set
            {
                _raltaZoClaimsIdentityId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((RaltaZoClaimsIdentityId).GetHashCode());
        }
        public override bool Equals(object raltaZoClaimsIdentityKey)
        {
            var key = raltaZoClaimsIdentityKey as RaltaZoClaimsIdentityKey;
            return ((!Object.Equals(key, null))
                && ((RaltaZoClaimsIdentityId == key.RaltaZoClaimsIdentityId)));
        }

        public bool In(params RaltaZoClaimsIdentityKey[] keys)
        {
            var me = this;
            // Any stops at the first entry that matches, so the check is true as soon as one
            // listed key has the same RaltaZoClaimsIdentityId.
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(RaltaZoClaimsIdentityKey left, RaltaZoClaimsIdentityKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(RaltaZoClaimsIdentityKey left, RaltaZoClaimsIdentityKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identifier for an authentication result, with equality and hashing taken from
    /// AuthenticationResultId only.
    /// </summary>
    public class AuthenticationResultKey
    {
        private Guid _authenticationResultId;

        public AuthenticationResultKey()
        {
        }

        public AuthenticationResultKey(Guid authenticationResultId)
        {
            _authenticationResultId = authenticationResultId;
        }

        public Guid AuthenticationResultId
        {
            get
            {
                return _authenticationResultId;
            }
            set
            {
                _authenticationResultId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((AuthenticationResultId).GetHashCode());
        }
        public override bool Equals(object authenticationResultKey)
        {
            var key = authenticationResultKey as AuthenticationResultKey;
            return ((!Object.Equals(key, null))
                && ((AuthenticationResultId == key.AuthenticationResultId)));
        }

        public bool In(params AuthenticationResultKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(AuthenticationResultKey left, AuthenticationResultKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(AuthenticationResultKey left, AuthenticationResultKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identifier for a principal, keyed on PrincipalId, and interchangeable with any other
    /// PrincipalKey that holds the same Guid.
    /// </summary>
    public class PrincipalKey
    {
        private Guid _principalId;

        public PrincipalKey()
        {
        }

        public PrincipalKey(Guid principalId)
        {
            _principalId = principalId;
        }

        public Guid PrincipalId
        {
            get
            {
                return _principalId;
            }
            set
            {
                _principalId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((PrincipalId).GetHashCode());
        }
        public override bool Equals(object principalKey)
        {
            var key = principalKey as PrincipalKey;
            return ((!Object.Equals(key, null))
                && ((PrincipalId == key.PrincipalId)));
        }

        public bool In(params PrincipalKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(PrincipalKey left, PrincipalKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(PrincipalKey left, PrincipalKey right)
        {
            return !(left == right);
        }
    }
}
