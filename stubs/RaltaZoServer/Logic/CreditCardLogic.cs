// Stands in for the parking service's card payment gateway: a debit is refused (left unpaid)
// unless a test's own call has set Accepts, and always without the customer's card token.
using System;
using Flow.RaltaZo.Domain.Paybox;
using Flow.RaltaZo.Logic.Paybox;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// Answers a debit without a card token with SubscriberUnknown and every other with
    /// TransactionNotAuthorized, so ParkingSessionLogic marks the sessions Charged rather than Payed.
    /// Only a test sets <see cref="Accepts"/>.
    /// </summary>
    public sealed class CreditCardLogic : CreditCardLogicBase
    {
        public bool Accepts { get; set; }

        public override CreditCardLogicDebitResponse Debit(CreditCardLogicDebitRequest request)
        {
            var result = string.IsNullOrEmpty(request.PspToken) ? PayboxResultCode.SubscriberUnknown
                       : Accepts ? PayboxResultCode.Success : PayboxResultCode.TransactionNotAuthorized;
            Console.WriteLine("[card] debit of {0} cents for customer {1}, invoice {2}: {3}",
                              request.AmountInCents, request.CustomerId, request.InvoiceReference, result);
            return new CreditCardLogicDebitResponse(result);
        }
    }
}
