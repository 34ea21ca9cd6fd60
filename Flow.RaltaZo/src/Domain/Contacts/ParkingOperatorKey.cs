/*
 * Identifies a parking operator by Guid with value equality, so the key can serve in hashed
 * collections or be matched with In; ParkingOperator keeps one of these and routes its
 * ParkingOperatorId property through it.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class ParkingOperatorKey
    {
        private Guid _parkingOperatorId;

        public ParkingOperatorKey() { }

        public ParkingOperatorKey(Guid parkingOperatorId) 
        {
            this._parkingOperatorId = parkingOperatorId;
        }

        public Guid ParkingOperatorId
        {
            get
            {
                return _parkingOperatorId;
            }
            set
            {
                _parkingOperatorId = value;
            }
        }

        public override int GetHashCode()
        {
            return _parkingOperatorId.GetHashCode();
        }

        /// <summary>
        /// The as cast yields null for a null or non-key argument, so both give false instead of
        /// throwing; otherwise only the two Guids are compared.
        /// </summary>
        public override bool Equals(object parkingOperatorKey)
        {
            ParkingOperatorKey other = parkingOperatorKey as ParkingOperatorKey;
            
            if (object.Equals(other, null))
                return false;

            return this.ParkingOperatorId == other.ParkingOperatorId;
        }

        public bool In(params ParkingOperatorKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        /// <summary>
        /// object.Equals gives true for two nulls or the same instance, false when one side alone
        /// is null, and otherwise calls the overridden Equals, so keys can be compared with ==
        /// without a null guard.
        /// </summary>
        public static bool operator ==(ParkingOperatorKey left, ParkingOperatorKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(ParkingOperatorKey left, ParkingOperatorKey right)
        {
            return !(left == right);
        }
    }
}
