/*
 * Wraps a customer Guid as a key whose equality and hash code follow that Guid alone, so two
 * separately created keys holding the same Guid are equal, match each other in In and land in the
 * same slot of a hashed collection.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class CustomerKey
    {
        private Guid _customerId;

        public CustomerKey() { }

        public CustomerKey(Guid customerId) 
        {
            this._customerId = customerId;
        }

        /// <summary>
        /// The setter changes the hash code as well, so changing the Guid while the key sits in a
        /// dictionary or hash set leaves it filed under its old hash and no longer found.
        /// </summary>
        public Guid CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                _customerId = value;
            }
        }

        public override int GetHashCode()
        {
            return _customerId.GetHashCode();
        }

        public override bool Equals(object customerKey)
        {
            CustomerKey other = customerKey as CustomerKey;
            
            if (object.Equals(other, null))
                return false;

            return this.CustomerId == other.CustomerId;
        }

        public bool In(params CustomerKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(CustomerKey left, CustomerKey right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(CustomerKey left, CustomerKey right)
        {
            return !(left == right);
        }
    }
}
