/*
 * Same-id TitleKey instances are treated as one key: equality, hashing and == compare only the
 * Guid id.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class TitleKey
    {
        private Guid _titleId;

        public TitleKey() { }

        public TitleKey(Guid titleId) 
        {
            this._titleId = titleId;
        }

        public Guid TitleId
        {
            get
            {
                return _titleId;
            }
            set
            {
                _titleId = value;
            }
        }

        /// <summary>
        /// Hashes the id alone, matching Equals, so equal keys land in the same dictionary bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return _titleId.GetHashCode();
        }

        public override bool Equals(object titleKey)
        {
            TitleKey other = titleKey as TitleKey;
            
            if (object.Equals(other, null))
                return false;

            return this.TitleId == other.TitleId;
        }

        public bool In(params TitleKey[] keys)
        {
            var me = this;

            // Calls Equals on each listed key with this key as argument; an empty list returns
            // false.
            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(TitleKey left, TitleKey right)
        {
            // Both null gives true, one null gives false, otherwise the Equals override decides.
            return object.Equals(left, right);
        }

        public static bool operator !=(TitleKey left, TitleKey right)
        {
            return !(left == right);
        }
    }
}
