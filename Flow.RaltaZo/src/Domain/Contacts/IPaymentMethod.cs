/*
 * Read-only payment method record with key, name, audit stamps and a concurrency Guid; ICustomer
 * references one by PaymentMethodId.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface IPaymentMethod {
        PaymentMethodKey Key { get; }
        String Name { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
