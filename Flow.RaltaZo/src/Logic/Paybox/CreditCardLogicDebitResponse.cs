/*
 * Holds the result of a debit as an immutable value: the constructor stores the single
 * PayboxResultCode it is given, and ResultCode returns it unchanged, with no other data about the
 * operation.
 */
using Flow.RaltaZo.Domain.Paybox;

namespace Flow.RaltaZo.Logic.Paybox
{
    public class CreditCardLogicDebitResponse
    {
        #region Fields
        private PayboxResultCode _resultCode;
        #endregion

        #region Constructor
        public CreditCardLogicDebitResponse(
            PayboxResultCode resultCode
            )
        {
            _resultCode=resultCode;
        }
        #endregion

        #region Properties

        public PayboxResultCode ResultCode
        {
            get { return _resultCode; }
        }
        
        #endregion

    }
}
