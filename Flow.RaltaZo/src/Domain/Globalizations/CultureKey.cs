/*
 * Wraps a culture Guid as a value-compared key; Culture stores one and exposes its Guid as
 * CultureId, and equality, hash code and In all depend on that Guid alone.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Globalizations
{
    public class CultureKey
    {
        private Guid _cultureId;

        public CultureKey() { }

        public CultureKey(Guid cultureId) 
        {
            this._cultureId = cultureId;
        }

        public Guid CultureId
        {
            get
            {
                return _cultureId;
            }
            set
            {
                _cultureId = value;
            }
        }

        public override int GetHashCode()
        {
            return _cultureId.GetHashCode();
        }

        public override bool Equals(object cultureKey)
        {
            CultureKey other = cultureKey as CultureKey;
            
            if (object.Equals(other, null))
                return false;

            return this.CultureId == other.CultureId;
        }

        public bool In(params CultureKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        /// <summary>
        /// Null handling is written out here: a null left side equals only a null right side, and
        /// otherwise the overridden Equals decides, so key == null gives false through its as
        /// check.
        /// </summary>
        public static bool operator ==(CultureKey left, CultureKey right)
        {
            if (object.ReferenceEquals(left, null))
                return object.ReferenceEquals(right, null);

            return left.Equals(right);
        }

        public static bool operator !=(CultureKey left, CultureKey right)
        {
            return !(left == right);
        }
    }
}
