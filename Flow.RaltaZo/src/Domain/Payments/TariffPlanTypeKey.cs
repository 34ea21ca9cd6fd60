/*
 * Makes a tariff plan type id a distinct key type; identity is the wrapped Guid, and every
 * equality path, from Equals to == and In, ends in the same field comparison.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    #region Usings

    using System;
    using System.Linq;

    #endregion

    public class TariffPlanTypeKey
    {
        #region Constructor

        /// <summary>
        /// Leaves the id at the Guid default, so all keys built this way are equal to each other
        /// until the id is set.
        /// </summary>
        public TariffPlanTypeKey()
        {
        }

        public TariffPlanTypeKey(Guid tariffPlanTypeId)
        {
            _tariffPlanTypeId = tariffPlanTypeId;
        }

        #endregion

        #region Properties

        private Guid _tariffPlanTypeId;
        public Guid TariffPlanTypeId
        {
            get { return _tariffPlanTypeId; }
            set { _tariffPlanTypeId = value; }
        }

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return this._tariffPlanTypeId.GetHashCode();
        }

        public override bool Equals(object tariffPlanTypeKey)
        {
            var other = tariffPlanTypeKey as TariffPlanTypeKey;
            // A TariffPlanKey holding the same Guid still returns false here, because the cast to
            // TariffPlanTypeKey fails.
            return !object.Equals(other, null) && (this._tariffPlanTypeId == other._tariffPlanTypeId);
        }

        public bool In(params TariffPlanTypeKey[] keys)
        {
            var me = this;
            return keys.Any((any => any.Equals(me)));
        }

        public static bool operator ==(TariffPlanTypeKey left, TariffPlanTypeKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(TariffPlanTypeKey left, TariffPlanTypeKey right)
        {
            return !(left == right);
        }

        #endregion
    }
}
