/*
 * Defines three identity keys, each wrapping one mutable Guid with value semantics. Equals,
 * GetHashCode and the == and != operators compare only that Guid, so two separate key objects with
 * the same id are equal. In checks whether a key matches any in a list. All three classes follow
 * one pattern and differ only in type and field name.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System;
    using System.Linq;

    public class SeverityKey
    {
        private Guid _severityId;

        public SeverityKey() { }

        public SeverityKey(Guid severityId)
        {
            _severityId = severityId;
        }

        public Guid SeverityId
        {
            get { return _severityId; }
            set { _severityId = value; }
        }

        /// <summary>
        /// The hash comes from the mutable id, so changing SeverityId on a key already stored in a
        /// hash set or dictionary leaves it in the wrong bucket, where lookups miss it.
        /// </summary>
        public override int GetHashCode() { return _severityId.GetHashCode(); }

        public override bool Equals(object severityKey)
        {
            var key = severityKey as SeverityKey;

            // The two-argument Equals is the static object.Equals, a null check that does not go
            // through the overloaded == operator. Any argument that is not a SeverityKey becomes
            // null through as and yields false.
            return !Equals(key, null)
                   &&
                   _severityId ==
                   key._severityId;
        }

        public bool In(params SeverityKey[] keys)
        {
            var me = this;

            // Returns false when called with no arguments; a null array or a null element throws.
            // Example: new SeverityKey(g).In(new SeverityKey(g)) is true even though the instances
            // differ.
            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(SeverityKey left, SeverityKey right)
        {
            // Two null keys are equal and one null key is not; otherwise the comparison is left to
            // Equals.
            if (ReferenceEquals(left, null)) return ReferenceEquals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(SeverityKey left, SeverityKey right)
        {
            return !(left == right);
        }
    }

    public class ValidationMessageKey
    {
        private Guid _validationMessageId;

        public ValidationMessageKey() { }

        public ValidationMessageKey(Guid validationMessageId)
        {
            _validationMessageId = validationMessageId;
        }

        public Guid ValidationMessageId
        {
            get { return _validationMessageId; }
            set { _validationMessageId = value; }
        }

        public override int GetHashCode() { return _validationMessageId.GetHashCode(); }

        public override bool Equals(object validationMessageKey)
        {
            var key = validationMessageKey as ValidationMessageKey;

            // Same rule as SeverityKey: only a ValidationMessageKey with the same id matches.
            return !Equals(key, null)
                   &&
                   _validationMessageId ==
                   key._validationMessageId;
        }

        public bool In(params ValidationMessageKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(ValidationMessageKey left, ValidationMessageKey right)
        {
            if (ReferenceEquals(left, null)) return ReferenceEquals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(ValidationMessageKey left, ValidationMessageKey right)
        {
            return !(left == right);
        }
    }

    public class ValidationResultKey
    {
        private Guid _validationResultId;

        public ValidationResultKey() { }

        public ValidationResultKey(Guid validationResultId)
        {
            _validationResultId = validationResultId;
        }

        public Guid ValidationResultId
        {
            get { return _validationResultId; }
            set { _validationResultId = value; }
        }

        /// <summary>
        /// As with the other keys, changing ValidationResultId after the key is used in a hashed
        /// collection breaks lookup.
        /// </summary>
        public override int GetHashCode() { return _validationResultId.GetHashCode(); }

        public override bool Equals(object validationResultKey)
        {
            var key = validationResultKey as ValidationResultKey;

            return !Equals(key, null)
                   &&
                   _validationResultId ==
                   key._validationResultId;
        }

        public bool In(params ValidationResultKey[] keys)
        {
            var me = this;

            return keys.Any(any => any.Equals(me));
        }

        public static bool operator ==(ValidationResultKey left, ValidationResultKey right)
        {
            if (ReferenceEquals(left, null)) return ReferenceEquals(right, null);
            return left.Equals(right);
        }

        public static bool operator !=(ValidationResultKey left, ValidationResultKey right)
        {
            return !(left == right);
        }
    }
}
