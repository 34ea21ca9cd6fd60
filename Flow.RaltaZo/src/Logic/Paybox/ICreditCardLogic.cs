/*
 * Debits a credit card through one request and response pair, in blocking and Task-returning form;
 * the logic is IDisposable.
 */
namespace Flow.RaltaZo.Logic.Paybox
{
    using System;
    using System.Threading.Tasks;
    public interface ICreditCardLogic : IDisposable
    {
        CreditCardLogicDebitResponse Debit(CreditCardLogicDebitRequest request);
        Task<CreditCardLogicDebitResponse> DebitAsync(CreditCardLogicDebitRequest request);
    }
}
