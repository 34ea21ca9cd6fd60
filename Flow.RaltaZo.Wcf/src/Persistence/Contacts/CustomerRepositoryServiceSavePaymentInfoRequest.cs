/*
 * WCF message contract that carries a customer's payment details to the service. The body holds
 * the payment method, card holder, masked card number, expiry month and year, CCV,
 * PayboxTransactionId and its timestamp, a PspReferenceId and a PspToken, in Order 0 to 10 with
 * UserToken first. The ten-argument constructor sets every field except UserToken; the token is
 * attached afterwards with SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSavePaymentInfoRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        /// <summary>
        /// A plain Guid here, unlike the nullable one in the load response, so an unset value goes
        /// out as Guid.Empty.
        /// </summary>
        [MessageBodyMember(Name = "PaymentMethodId", Order = 1)]
        private Guid _paymentMethodId;

        [MessageBodyMember(Name = "CreditcardHolderName", Order = 2)]
        private string _creditcardHolderName;

        [MessageBodyMember(Name = "CreditCardMask", Order = 3)]
        private string _creditcardMask;

        /// <summary>
        /// Month and year are separate ints with no range check. For example, a call with
        /// expirationMonth 13 is stored unchanged.
        /// </summary>
        [MessageBodyMember(Name = "ExpirationMonth", Order = 4)]
        private int _expirationMonth;

        [MessageBodyMember(Name = "ExpirationYear", Order = 5)]
        private int _expirationYear;

        [MessageBodyMember(Name = "CreditCardCCV", Order = 6)]
        private string _creditcardCCV;

        /// <summary>
        /// The Name attribute fixes the wire element as PayboxTransactionId, whatever casing the
        /// field or property uses.
        /// </summary>
        [MessageBodyMember(Name = "PayboxTransactionId", Order = 7)]
        private string _payBoxTransactionId;

        /// <summary>
        /// A plain DateTime, so when left unset it is DateTime.MinValue rather than null.
        /// </summary>
        [MessageBodyMember(Name = "PayboxTransactionTimestamp", Order = 8)]
        private DateTime _payboxTransactionTimestamp;

        [MessageBodyMember(Name = "PspReferenceId", Order = 9)]
        private Guid _pspReferenceId;

        [MessageBodyMember(Name = "PspToken", Order = 10)]
        private string _pspToken;

        #endregion
        
        #region Constructors

        /// <summary>
        /// The parameters map one to one onto fields, in the same sequence as their body Order
        /// values 1 to 10.
        /// </summary>
        public CustomerRepositoryServiceSavePaymentInfoRequest(Guid paymentMethodId, string creditcardHolderName, string creditcardMask, int expirationMonth, int expirationYear, string creditcardCCV, string payBoxTransactionId, DateTime payboxTransactionTimestamp, Guid pspReferenceId, string pspToken)
        {
            _paymentMethodId = paymentMethodId;
            _creditcardHolderName = creditcardHolderName;
            _creditcardMask = creditcardMask;
            _expirationMonth = expirationMonth;
            _expirationYear = expirationYear;
            _creditcardCCV = creditcardCCV;
            _payBoxTransactionId = payBoxTransactionId;
            _payboxTransactionTimestamp = payboxTransactionTimestamp;
            _pspReferenceId = pspReferenceId;
            _pspToken = pspToken;
        }

        public CustomerRepositoryServiceSavePaymentInfoRequest()
        {

        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid PaymentMethodId
        {
            get { return _paymentMethodId; }
        }

        public string CreditcardHolderName
        {
            get { return _creditcardHolderName; }
        }

        public string CreditcardMask
        {
            get { return _creditcardMask; }
        }

        public int ExpirationMonth
        {
            get { return _expirationMonth; }
        }

        public int ExpirationYear
        {
            get { return _expirationYear; }
        }

        public string CreditcardCCV
        {
            get { return _creditcardCCV; }
        }

        public string PayBoxTransactionId
        {
            get { return _payBoxTransactionId; }
        }

        public DateTime PayboxTransactionTimestamp
        {
            get { return _payboxTransactionTimestamp; }
        }

        public Guid PspReferenceId
        {
            get { return _pspReferenceId; }
        }

        public string PspToken
        {
            get { return _pspToken; }
        }

        #endregion

        #region Instance Methods


        /// <summary>
        /// The only assignment of UserToken. Without this call, the request is sent with a null
        /// token.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
