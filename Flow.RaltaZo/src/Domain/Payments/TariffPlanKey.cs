/*
 * Wraps a tariff plan id in a class with Guid-based value equality, so keys built separately from
 * the same id are interchangeable in comparisons and hash lookups.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class TariffPlanKey
    {
        #region Constructor

        public TariffPlanKey()
        {
        }

        /// <summary>
        /// Stores the id; it can also be replaced later through the TariffPlanId setter.
        /// </summary>
        public TariffPlanKey(Guid tariffPlanId)
        {
            _tariffPlanId = tariffPlanId;
        }

        #endregion

        #region Properties

        private Guid _tariffPlanId;
        public Guid TariffPlanId
        {
            get { return _tariffPlanId; }
            set { _tariffPlanId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._tariffPlanId.GetHashCode();
        }

        public override bool Equals(object tariffPlanKey)
        {
            var other = tariffPlanKey as TariffPlanKey;
            return !object.Equals(other, null) && (this._tariffPlanId == other._tariffPlanId);
        }

        /// <summary>
        /// Captures this for the lambda and scans keys until one Equals it; passing no keys returns
        /// false because Any finds nothing.
        /// </summary>
        public bool In(params TariffPlanKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(TariffPlanKey left, TariffPlanKey right) 
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(TariffPlanKey left, TariffPlanKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
