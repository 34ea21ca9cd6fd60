/*
 * Gives a country an identity by value: Equals, GetHashCode, ==, != and In all compare only the
 * CountryId Guid.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// Compares by CountryId alone, so two separate instances with the same id are equal and hash
    /// alike.
    /// </summary>
    public class CountryKey
    {
        private Guid _countryId;

        public CountryKey() { }

        public CountryKey(Guid countryId) 
        {
            this._countryId = countryId;
        }

        public Guid CountryId
        {
            get
            {
                return _countryId;
            }
            // Changing the id while the key is in a hashed collection leaves it under its old
            // hash.
            set
            {
                _countryId = value;
            }
        }

        public override int GetHashCode()
        {
            return _countryId.GetHashCode();
        }

        public override bool Equals(object countryKey)
        {
            CountryKey other = countryKey as CountryKey;
            
            // object.Equals here avoids the overloaded ==, which would call Equals again.
            if (object.Equals(other, null))
                return false;

            return this.CountryId == other.CountryId;
        }

        public bool In(params CountryKey[] keys)
        {
            var me = this;

            // Called with no arguments, this gives false.
            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(CountryKey left, CountryKey right)
        {
            // Two nulls give true, one null gives false, and otherwise left.Equals(right) decides.
            return object.Equals(left, right);
        }

        public static bool operator !=(CountryKey left, CountryKey right)
        {
            return !(left == right);
        }
    }
}
