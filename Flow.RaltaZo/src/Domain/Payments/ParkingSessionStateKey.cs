/*
 * Keys a parking session state by one Guid, comparing by that value so separately built instances
 * with the same id match in hash-based collections and with ==, as a value type would.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class ParkingSessionStateKey
    {
        #region Constructor

        public ParkingSessionStateKey()
        {
        }

        public ParkingSessionStateKey(Guid parkingSessionStateId)
        {
            _parkingSessionStateId = parkingSessionStateId;
        }

        #endregion

        #region Properties

        private Guid _parkingSessionStateId;
        public Guid ParkingSessionStateId
        {
            get { return _parkingSessionStateId; }
            set { _parkingSessionStateId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._parkingSessionStateId.GetHashCode();
        }

        public override bool Equals(object parkingSessionStateKey)
        {
            var other = parkingSessionStateKey as ParkingSessionStateKey;
            // The null test comes first so other is only dereferenced when the cast succeeded.
            return !object.Equals(other, null) && (this._parkingSessionStateId == other._parkingSessionStateId);
        }

        public bool In(params ParkingSessionStateKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        /// <summary>
        /// object.Equals returns true when both sides are null, false when only one is, and
        /// otherwise calls left.Equals(right), so == never throws on null operands.
        /// </summary>
        public static bool operator ==(ParkingSessionStateKey left, ParkingSessionStateKey right) 
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(ParkingSessionStateKey left, ParkingSessionStateKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
