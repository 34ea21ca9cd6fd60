/*
 * Read-only country record with its key, display name, audit stamps and a concurrency token.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface ICountry {
        CountryKey Key { get; }
        String Name { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
