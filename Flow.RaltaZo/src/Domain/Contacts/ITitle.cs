/*
 * Read-only personal title record with key, name, audit stamps and a concurrency Guid, referenced
 * by ICustomer.TitleId.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface ITitle {
        TitleKey Key { get; }
        String Name { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
