/*
 * Adapts the payment-method load-all call to the service message types and back. The service's
 * PaymentMethods sequence is handed to the repository response unchanged.
 */
using System;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class PaymentMethodRepositoryProxy : PaymentMethodRepositoryProxyBase
    {
        #region Constructors

        public PaymentMethodRepositoryProxy(IPaymentMethodRepositoryService repositoryService)
            : base(repositoryService)
        {

        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// The repository request is not read; an empty service request is built instead.
        /// </summary>
        protected override PaymentMethodRepositoryServiceLoadAllRequest Convert(PaymentMethodRepositoryLoadAllRequest request)
        {
            return new PaymentMethodRepositoryServiceLoadAllRequest();
        }

        protected override PaymentMethodRepositoryLoadAllResponse Convert(PaymentMethodRepositoryServiceLoadAllResponse response)
        {
            return new PaymentMethodRepositoryLoadAllResponse(response.PaymentMethods);
        }

        #endregion
    }
}
