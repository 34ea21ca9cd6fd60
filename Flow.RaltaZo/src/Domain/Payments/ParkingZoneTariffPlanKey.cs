/*
 * Identifies a parking zone tariff plan by a single Guid wrapped in a reference type that compares
 * by value; Equals, GetHashCode and the equality operators all read the same field, so they stay
 * consistent with each other.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class ParkingZoneTariffPlanKey
    {
        #region Constructor

        public ParkingZoneTariffPlanKey()
        {
        }

        public ParkingZoneTariffPlanKey(Guid parkingZoneTariffPlanId)
        {
            _parkingZoneTariffPlanId = parkingZoneTariffPlanId;
        }

        #endregion

        #region Properties

        private Guid _parkingZoneTariffPlanId;
        public Guid ParkingZoneTariffPlanId
        {
            get { return _parkingZoneTariffPlanId; }
            set { _parkingZoneTariffPlanId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            // Delegates to the Guid's own hash so equal keys hash alike, as dictionaries and hash
            // sets require of any pair that Equals reports as equal.
            return this._parkingZoneTariffPlanId.GetHashCode();
        }

        public override bool Equals(object parkingZoneTariffPlanKey)
        {
            var other = parkingZoneTariffPlanKey as ParkingZoneTariffPlanKey;
            return !object.Equals(other, null) && (this._parkingZoneTariffPlanId == other._parkingZoneTariffPlanId);
        }

        public bool In(params ParkingZoneTariffPlanKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(ParkingZoneTariffPlanKey left, ParkingZoneTariffPlanKey right) 
        {
            return object.Equals(left, right);
        }

        /// <summary>
        /// Defined as the negation of == so the two operators cannot disagree, including when one
        /// or both arguments are null.
        /// </summary>
        public static bool operator !=(ParkingZoneTariffPlanKey left, ParkingZoneTariffPlanKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
