/*
 * Read-only customer state record with key, name, audit fields and a concurrency Guid; ICustomer
 * refers to one by CustomerStateId.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface ICustomerState {
        CustomerStateKey Key { get; }
        String Name { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
