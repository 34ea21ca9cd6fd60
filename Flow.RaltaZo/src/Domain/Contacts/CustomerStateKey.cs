/*
 * Holds a Guid id as a key compared by value: Equals, GetHashCode and == look only at the id.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Contacts
{
    public class CustomerStateKey
    {
        private Guid _customerStateId;

        public CustomerStateKey() { }

        public CustomerStateKey(Guid customerStateId) 
        {
            this._customerStateId = customerStateId;
        }

        public Guid CustomerStateId
        {
            get
            {
                return _customerStateId;
            }
            set
            {
                _customerStateId = value;
            }
        }

        public override int GetHashCode()
        {
            return _customerStateId.GetHashCode();
        }

        public override bool Equals(object customerStateKey)
        {
            CustomerStateKey other = customerStateKey as CustomerStateKey;
            
            // This is null when the argument was null or another type, so either case returns
            // false.
            if (object.Equals(other, null))
                return false;

            return this.CustomerStateId == other.CustomerStateId;
        }

        public bool In(params CustomerStateKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(CustomerStateKey left, CustomerStateKey right)
        {
            // object.Equals returns true for two nulls, false when one side is null, and otherwise
            // calls the Equals override, so new CustomerStateKey(g) == new CustomerStateKey(g) is
            // true.
            return object.Equals(left, right);
        }

        public static bool operator !=(CustomerStateKey left, CustomerStateKey right)
        {
            return !(left == right);
        }
    }
}
