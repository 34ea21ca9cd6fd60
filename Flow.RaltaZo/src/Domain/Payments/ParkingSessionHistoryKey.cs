/*
 * Wraps a single Guid as a typed identifier whose Equals, GetHashCode and == / != all follow that
 * Guid rather than object identity, so two separately created instances holding the same id behave
 * as one key in comparisons, dictionaries and hash sets. In tests membership through the same
 * Equals.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class ParkingSessionHistoryKey
    {
        #region Constructor

        public ParkingSessionHistoryKey()
        {
        }

        public ParkingSessionHistoryKey(Guid parkingSessionHistoriesId)
        {
            _parkingSessionHistoriesId = parkingSessionHistoriesId;
        }

        #endregion

        #region Properties

        private Guid _parkingSessionHistoriesId;
        public Guid ParkingSessionHistoriesId
        {
            get { return _parkingSessionHistoriesId; }
            // Reassigning the id changes GetHashCode, so a key stored in a hash-based collection
            // must not be modified while it sits there, or later lookups will miss it.
            set { _parkingSessionHistoriesId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._parkingSessionHistoriesId.GetHashCode();
        }

        public override bool Equals(object parkingSessionHistoryKey)
        {
            var other = parkingSessionHistoryKey as ParkingSessionHistoryKey;
            return !object.Equals(other, null) && (this._parkingSessionHistoriesId == other._parkingSessionHistoriesId);
        }

        public bool In(params ParkingSessionHistoryKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(ParkingSessionHistoryKey left, ParkingSessionHistoryKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(ParkingSessionHistoryKey left, ParkingSessionHistoryKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
