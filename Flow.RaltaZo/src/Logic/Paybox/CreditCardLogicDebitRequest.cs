/*
 * Holds the data for one card debit as an immutable request: a token, an amount, the customer and
 * invoice identifiers, a timestamp and a trace id. The constructor copies each argument into a
 * private field, and the read-only properties return them, so a request cannot change after it is
 * built.
 */
using System;

namespace Flow.RaltaZo.Logic.Paybox
{
    public class CreditCardLogicDebitRequest
    {
        #region Fields

        private String _pspToken;
        private Decimal _amountInCents;
        private Guid _customerId;
        private String _invoiceReference;
        private DateTime _currentTime;
        private Guid _traceId;

        #endregion

        #region Constructor

        /// <summary>
        /// No argument is checked: null strings, a zero or negative amount and empty Guids are
        /// stored exactly as given, so any validation must happen in whoever builds or consumes the
        /// request.
        /// </summary>
        public CreditCardLogicDebitRequest(
            String pspToken,
            Decimal amountInCents,
            Guid customerId,
            String invoiceReference,
            DateTime currentTime,
            Guid traceId
            )
        {
            _pspToken=pspToken;
            _amountInCents=amountInCents;
            _customerId=customerId;
            _invoiceReference=invoiceReference;
            _currentTime=currentTime;
            _traceId=traceId;
        }

        #endregion

        #region Properties

        public String PspToken
        {
            get { return _pspToken; }
        }
        
        public Decimal AmountInCents
        {
            get { return _amountInCents; }
        }

        public Guid CustomerId
        {
            get { return _customerId; }
        }

        public String InvoiceReference
        {
            get { return _invoiceReference; }
        }

        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }

        public Guid TraceId
        {
            get { return _traceId; }
        }
        #endregion
    }
}
