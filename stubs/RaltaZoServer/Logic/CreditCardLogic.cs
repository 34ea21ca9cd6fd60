// Stands in for the parking service's card payment gateway: a debit is refused (left unpaid)
// unless a test's own call has set Accepts.
using System;
using Flow.RaltaZo.Domain.Paybox;
using Flow.RaltaZo.Logic.Paybox;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// Answers every debit with TransactionNotAuthorized, so ParkingSessionLogic marks the sessions
    /// Charged rather than Payed. Only a test sets <see cref="Accepts"/>.
    /// </summary>
    public sealed class CreditCardLogic : CreditCardLogicBase
    {
        public bool Accepts { get; set; }

        public override CreditCardLogicDebitResponse Debit(CreditCardLogicDebitRequest request)
        {
            var result = Accepts ? PayboxResultCode.Success : PayboxResultCode.TransactionNotAuthorized;
            Console.WriteLine("[card] debit of {0} cents for customer {1}, invoice {2}: {3}",
                              request.AmountInCents, request.CustomerId, request.InvoiceReference, result);
            return new CreditCardLogicDebitResponse(result);
        }
    }
}
