/*
 * Read-only country plate record with key, name, creation and optional modification audit fields,
 * and a concurrency Guid.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface ICountryPlate {
        CountryPlateKey Key { get; }
        String Name { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
