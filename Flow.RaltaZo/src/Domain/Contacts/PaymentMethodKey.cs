/*
 * Key for a payment method, compared purely by its Guid through Equals, GetHashCode and the == and
 * != operators, so keys created apart from one another still match when their Guids agree.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class PaymentMethodKey
    {
        private Guid _paymentMethodId;

        public PaymentMethodKey() { }

        public PaymentMethodKey(Guid paymentMethodId) 
        {
            this._paymentMethodId = paymentMethodId;
        }

        public Guid PaymentMethodId
        {
            get
            {
                return _paymentMethodId;
            }
            set
            {
                _paymentMethodId = value;
            }
        }

        /// <summary>
        /// Hash and equality read the same Guid, keeping equal keys in the same bucket: two keys
        /// built from one Guid make a single entry in a HashSet.
        /// </summary>
        public override int GetHashCode()
        {
            return _paymentMethodId.GetHashCode();
        }

        public override bool Equals(object paymentMethodKey)
        {
            PaymentMethodKey other = paymentMethodKey as PaymentMethodKey;
            
            if (object.Equals(other, null))
                return false;

            return this.PaymentMethodId == other.PaymentMethodId;
        }

        /// <summary>
        /// The params array lets callers write key.In(a, b, c); the search stops at the first
        /// match, and each element must be non-null because Equals is called on it.
        /// </summary>
        public bool In(params PaymentMethodKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(PaymentMethodKey left, PaymentMethodKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(PaymentMethodKey left, PaymentMethodKey right)
        {
            return !(left == right);
        }
    }
}
