/*
 * An immutable set of seven price amounts with comparison operators on top. Ordering looks only at
 * TotalAmountTaxExcluded, equality at four of the amounts, and FreeSession at the two totals.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    public class PriceModel
    {
        private readonly decimal _totalAmountTaxExcluded;
        private readonly decimal _taxPercentageAmount;
        private readonly decimal _taxAmount;
        private readonly decimal _totalMarginTaxExcl;
        private readonly decimal _taxPercentageMargin;
        private readonly decimal _taxMargin;
        private readonly decimal _totalTaxIncluded;

        public PriceModel(decimal totalAmountTaxExcluded, decimal taxPercentageAmount, decimal taxAmount, decimal totalMarginTaxExcl, decimal taxPercentageMargin, decimal taxMargin, decimal totalTaxIncluded)
        {
            _totalAmountTaxExcluded = totalAmountTaxExcluded;
            _taxPercentageAmount = taxPercentageAmount;
            _taxAmount = taxAmount;
            _totalMarginTaxExcl = totalMarginTaxExcl;
            _taxPercentageMargin = taxPercentageMargin;
            _taxMargin = taxMargin;
            _totalTaxIncluded = totalTaxIncluded;
        }

        public decimal TotalAmountTaxExcluded
        {
            get { return _totalAmountTaxExcluded; }
        }

        public decimal TaxPercentageAmount
        {
            get { return _taxPercentageAmount; }
        }

        public decimal TaxAmount
        {
            get { return _taxAmount; }
        }

        public decimal TotalMarginTaxExcl
        {
            get { return _totalMarginTaxExcl; }
        }

        public decimal TaxPercentageMargin
        {
            get { return _taxPercentageMargin; }
        }

        public decimal TaxMargin
        {
            get { return _taxMargin; }
        }

        public decimal TotalTaxIncluded
        {
            get { return _totalTaxIncluded; }
        }

        /// <summary>
        /// Only the two totals decide this: a model with both totals at 0 but TaxMargin 0.5 is
        /// still free.
        /// </summary>
        public bool FreeSession
        {
            get { return this._totalTaxIncluded == 0 && this._totalAmountTaxExcluded == 0; }
        }

        // Overloading operator >
        public static bool operator >(PriceModel m1, PriceModel m2)
        {
            // Only TotalAmountTaxExcluded is compared; if either operand is null, reading its
            // property throws NullReferenceException.
            return m1.TotalAmountTaxExcluded > m2.TotalAmountTaxExcluded;
        }

        // Overloading operator <
        public static bool operator <(PriceModel m1, PriceModel m2)
        {
            // Reuses > with the operands swapped: 3.00 < 4.00 becomes 4.00 > 3.00, which is true.
            return m2 > m1;
        }

        // Overloading operator >=
        public static bool operator >=(PriceModel m1, PriceModel m2)
        {
            // Two models with the same TotalAmountTaxExcluded but different tax are >= each other
            // while == can still be false.
            return m1.TotalAmountTaxExcluded >= m2.TotalAmountTaxExcluded;
        }

        // Overloading operator <=
        public static bool operator <=(PriceModel m1, PriceModel m2)
        {
            // Reuses >= with the operands swapped, so it has the same null behaviour as >=.
            return m2 >= m1;
        }

        // Overloading operator ==
        public static bool operator ==(PriceModel m1, PriceModel m2)
        {
            // Equality ignores the three margin fields, so prices that differ only in margin
            // compare equal. A null operand compares equal only to another null.
            if (ReferenceEquals(m1, m2)) return true;
            if (ReferenceEquals(m1, null) || ReferenceEquals(m2, null)) return false;
            // Decimal comparison ignores scale, so 2.50m and 2.5m match. Equals and GetHashCode
            // are not overridden, so Equals and hashed collections still use reference identity
            // while == compares values.
            return m1.TotalAmountTaxExcluded == m2.TotalAmountTaxExcluded &&
                    m1.TaxPercentageAmount == m2.TaxPercentageAmount &&
                    m1.TaxAmount == m2.TaxAmount && 
                    m1.TotalTaxIncluded == m2.TotalTaxIncluded;
        }

        /// <summary>
        /// This inherits every rule of ==, including its handling of a null operand.
        /// </summary>
        public static bool operator !=(PriceModel m1, PriceModel m2)
        {
            // For example, two models that differ only in TaxMargin give false here.
            return !(m1 == m2);
        }
    }
}
