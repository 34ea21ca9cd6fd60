/*
 * Gives a parking session a typed key: one Guid field decides equality and hashing, and the
 * operators route through object.Equals so they agree with the Equals override. In compares the
 * key against a supplied list of keys.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class ParkingSessionKey
    {
        #region Constructor

        public ParkingSessionKey()
        {
        }

        public ParkingSessionKey(Guid parkingSessionId)
        {
            _parkingSessionId = parkingSessionId;
        }

        #endregion

        #region Properties

        private Guid _parkingSessionId;
        public Guid ParkingSessionId
        {
            get { return _parkingSessionId; }
            set { _parkingSessionId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._parkingSessionId.GetHashCode();
        }

        public override bool Equals(object parkingSessionKey)
        {
            var other = parkingSessionKey as ParkingSessionKey;
            // The as cast yields null for a null argument or any other type, giving false; so a
            // key of another class holding the same Guid is never equal to this one.
            return !object.Equals(other, null) && (this._parkingSessionId == other._parkingSessionId);
        }

        public bool In(params ParkingSessionKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(ParkingSessionKey left, ParkingSessionKey right) 
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(ParkingSessionKey left, ParkingSessionKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
