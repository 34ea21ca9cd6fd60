/*
 * Carries the current user's stored payment details: payment method id, card holder name, card
 * mask, CCV, expiry date and a concurrency id. The constructor sets every value once and getters
 * expose them read-only. Payment method and expiry are nullable, so a customer without a stored
 * card can be represented by nulls.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadPaymentInfoByCurrentUserResponse
    {
        private Guid? _paymentMethodId;
        private string _creditcardHolderName;
        private string _creditCardMask;
        private string _creditCardCcv;
        /// <summary>
        /// Nullable, so a missing expiry is null rather than a default date.
        /// </summary>
        private DateTime? _creditCardExpiryDate;
        private Guid _concurrencyId;

        public CustomerRepositoryLoadPaymentInfoByCurrentUserResponse(Guid? paymentMethodId, string creditcardHolderName, string creditCardMask, string creditCardCcv, DateTime? creditCardExpiryDate, Guid concurrencyId)
        {
            _paymentMethodId = paymentMethodId;
            _creditcardHolderName = creditcardHolderName;
            _creditCardMask = creditCardMask;
            _creditCardCcv = creditCardCcv;
            _creditCardExpiryDate = creditCardExpiryDate;
            _concurrencyId = concurrencyId;
        }

        public Guid? PaymentMethodId
        {
            get { return _paymentMethodId; }
        }

        public string CreditcardHolderName
        {
            get { return _creditcardHolderName; }
        }

        public string CreditCardMask
        {
            get { return _creditCardMask; }
        }

        public string CreditCardCcv
        {
            get { return _creditCardCcv; }
        }

        public DateTime? CreditCardExpiryDate
        {
            get { return _creditCardExpiryDate; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }
    }
}
