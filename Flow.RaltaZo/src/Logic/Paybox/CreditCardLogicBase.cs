/*
 * Declares the card debit operation as an abstract Debit that a derived class implements.
 * DebitAsync queues that same call on a task via Task.Factory.StartNew and returns the override's
 * response as the task result, and Dispose has an empty body.
 */
using System;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Paybox
{
    public abstract class CreditCardLogicBase : ICreditCardLogic,IDisposable
    {
		#region ICreditCardLogic methods

        #region Abstract methods

        public abstract CreditCardLogicDebitResponse Debit(CreditCardLogicDebitRequest request);

        #endregion

        #region Async methods

        public Task<CreditCardLogicDebitResponse> DebitAsync(CreditCardLogicDebitRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.Debit(request);
            });
        }

        #endregion

        #endregion

        public void Dispose()
        {
        }
    }
}
