using System;

namespace CoreClient.Models
{
    /// <summary>
    /// The payment card entered by the customer, with the values the payment provider returned
    /// when the card was registered.
    /// </summary>
    public class CreditCardData
    {
        public PaymentMethod PaymentMethod { get; set; }

        /// <summary>
        /// The card number as entered; a stored card comes back masked
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// The card number with every character but the last four replaced by 'X'
        /// </summary>
        public string CardNumberMasked
        {
            get
            {
                if (CardNumber == null)
                {
                    return null;
                }

                int visible = Math.Min(4, CardNumber.Length);
                return new string('X', CardNumber.Length - visible) + CardNumber.Substring(CardNumber.Length - visible);
            }
        }

        public string CardholderName { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string CCV { get; set; }

        /// <summary>
        /// The reference the card was registered under at the payment provider
        /// </summary>
        public Guid? PspReferenceId { get; set; }

        /// <summary>
        /// The token the payment provider returned for the card
        /// </summary>
        public string PspToken { get; set; }

        public DateTime? PspAuthorizationDate { get; set; }

        public string PspAuthorizationTransactionId { get; set; }
    }
}
