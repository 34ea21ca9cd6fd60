/*
 * Wraps a Guid id as a key whose equality, hash code and == depend only on that id, so distinct
 * instances with equal ids act as one key in comparisons, In and hash collections.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class CountryPlateKey
    {
        private Guid _countryPlateId;

        public CountryPlateKey() { }

        public CountryPlateKey(Guid countryPlateId) 
        {
            this._countryPlateId = countryPlateId;
        }

        public Guid CountryPlateId
        {
            get
            {
                return _countryPlateId;
            }
            // Changing the id changes the hash code, so keep it fixed while the key sits in a hash
            // set or dictionary.
            set
            {
                _countryPlateId = value;
            }
        }

        public override int GetHashCode()
        {
            return _countryPlateId.GetHashCode();
        }

        public override bool Equals(object countryPlateKey)
        {
            CountryPlateKey other = countryPlateKey as CountryPlateKey;
            
            // Static object.Equals here avoids the overloaded ==, which would call back into
            // Equals and recurse.
            if (object.Equals(other, null))
                return false;

            return this.CountryPlateId == other.CountryPlateId;
        }

        public bool In(params CountryPlateKey[] keys)
        {
            var me = this;

            // An empty list gives false.
            return keys.Any(any => any.Equals(me));
        }

        /// <summary>
        /// Calls Equals on left when it is non-null; two null keys are equal.
        /// </summary>
        public static bool operator ==(CountryPlateKey left, CountryPlateKey right)
        {
            if (object.ReferenceEquals(left, null))
                return object.ReferenceEquals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(CountryPlateKey left, CountryPlateKey right)
        {
            return !(left == right);
        }
    }
}
