namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'PaymentMethod' operations.
    /// </summary>
    public interface IPaymentMethodRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        PaymentMethodRepositoryLoadAllResponse LoadAll(PaymentMethodRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<PaymentMethodRepositoryLoadAllResponse> LoadAllAsync(PaymentMethodRepositoryLoadAllRequest request);
    }
}
