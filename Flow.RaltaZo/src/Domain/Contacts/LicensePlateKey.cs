/*
 * License plate identifier held as a value-compared key: Equals, GetHashCode and both operators
 * derive from its single Guid, and a key from the parameterless constructor holds Guid.Empty,
 * equal to every other such key.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class LicensePlateKey
    {
        private Guid _licensePlateId;

        public LicensePlateKey() { }

        public LicensePlateKey(Guid licensePlateId) 
        {
            this._licensePlateId = licensePlateId;
        }

        public Guid LicensePlateId
        {
            get
            {
                return _licensePlateId;
            }
            set
            {
                _licensePlateId = value;
            }
        }

        public override int GetHashCode()
        {
            return _licensePlateId.GetHashCode();
        }

        public override bool Equals(object licensePlateKey)
        {
            LicensePlateKey other = licensePlateKey as LicensePlateKey;
            
            if (object.Equals(other, null))
                return false;

            return this.LicensePlateId == other.LicensePlateId;
        }

        /// <summary>
        /// Returns true as soon as one supplied key holds the same Guid; an empty list gives false,
        /// and each element must be non-null because Equals is called on it rather than on this
        /// key.
        /// </summary>
        public bool In(params LicensePlateKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(LicensePlateKey left, LicensePlateKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(LicensePlateKey left, LicensePlateKey right)
        {
            return !(left == right);
        }
    }
}
