/*
 * WCF message contract that returns a user's stored payment details: payment method, holder name,
 * masked card number, CCV, expiry date and a ConcurrencyId. The constructor fills every field, and
 * read-only properties expose them. The Order values fix the sequence of body elements from 0 to
 * 5.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse
    {
        #region Instance Variables

        /// <summary>
        /// Nullable, so a response built with the parameterless constructor, or with null passed
        /// in, carries no payment method at all.
        /// </summary>
        [MessageBodyMember(Name = "PaymentMethodId", Order = 0)]
        private Guid? _paymentMethodId;

        [MessageBodyMember(Name = "CreditcardHolderName", Order = 1)]
        private string _creditcardHolderName;

        [MessageBodyMember(Name = "CreditCardMask", Order = 2)]
        private string _creditCardMask;

        [MessageBodyMember(Name = "CreditCardCcv", Order = 3)]
        private string _creditCardCcv;

        /// <summary>
        /// Expiry travels here as one nullable DateTime, while the save-payment request sends it as
        /// separate ExpirationMonth and ExpirationYear integers.
        /// </summary>
        [MessageBodyMember(Name = "CreditCardExpiryDate", Order = 4)]
        private DateTime? _creditCardExpiryDate;

        /// <summary>
        /// Not nullable: when left unset, it goes out as Guid.Empty rather than being absent.
        /// </summary>
        [MessageBodyMember(Name = "ConcurrencyId", Order = 5)]
        private Guid _concurrencyId;

        #endregion

        #region Constructors

        public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse(Guid? paymentMethodId, string creditcardHolderName, string creditCardMask, string creditCardCcv, DateTime? creditCardExpiryDate, Guid concurrencyId)
        {
            _paymentMethodId = paymentMethodId;
            _creditcardHolderName = creditcardHolderName;
            _creditCardMask = creditCardMask;
            _creditCardCcv = creditCardCcv;
            _creditCardExpiryDate = creditCardExpiryDate;
            _concurrencyId = concurrencyId;
        }

        /// <summary>
        /// Leaves the nullable members null, the strings null and ConcurrencyId as Guid.Empty.
        /// </summary>
        public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse()
        {

        }

        #endregion

        #region Properties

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

        #endregion
    }
}
