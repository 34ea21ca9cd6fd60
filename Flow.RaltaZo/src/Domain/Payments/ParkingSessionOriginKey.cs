/*
 * Represents a parking session origin id as its own key class; value equality on the wrapped Guid
 * lets distinct instances with the same id match through Equals, == and hash lookups.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class ParkingSessionOriginKey
    {
        #region Constructor

        public ParkingSessionOriginKey()
        {
        }

        public ParkingSessionOriginKey(Guid parkingSessionOriginId)
        {
            _parkingSessionOriginId = parkingSessionOriginId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Left at the default Guid when the parameterless constructor is used.
        /// </summary>
        private Guid _parkingSessionOriginId;
        public Guid ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
            set { _parkingSessionOriginId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._parkingSessionOriginId.GetHashCode();
        }

        public override bool Equals(object parkingSessionOriginKey)
        {
            var other = parkingSessionOriginKey as ParkingSessionOriginKey;
            return !object.Equals(other, null) && (this._parkingSessionOriginId == other._parkingSessionOriginId);
        }

        /// <summary>
        /// Returns true if any passed key has the same Guid, e.g. In(new
        /// ParkingSessionOriginKey(g), other) is true when this key also holds g; an empty argument
        /// list gives false.
        /// </summary>
        public bool In(params ParkingSessionOriginKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(ParkingSessionOriginKey left, ParkingSessionOriginKey right) 
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(ParkingSessionOriginKey left, ParkingSessionOriginKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
