namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.Collections.Generic;

    using Flow.RaltaZo.Domain.Contacts;

    /// <summary>
    /// Class representing the response for the asynchronous method: LoadAll
    /// </summary>
    public class PaymentMethodRepositoryLoadAllResponse
    {
        /// <summary>
        /// Readonly, but the sequence itself is held as passed, so it may be lazy and is enumerated
        /// again on each read.
        /// </summary>
        private readonly IEnumerable<PaymentMethod> _paymentMethods;

        public PaymentMethodRepositoryLoadAllResponse(IEnumerable<PaymentMethod> paymentMethods)
        {
            _paymentMethods = paymentMethods;
        }

        /// <summary>
        /// Gets the payment methods.
        /// </summary>
        public IEnumerable<PaymentMethod> PaymentMethods
        {
            get
            {
                return _paymentMethods;
            }
        }
    }
}
