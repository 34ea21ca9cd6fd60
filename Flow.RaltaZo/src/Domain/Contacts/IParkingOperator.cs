/*
 * Read-only parking operator record holding a name, a postal address, a required CountryId, a bank
 * account number, audit fields and a concurrency Guid.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface IParkingOperator {
        ParkingOperatorKey Key { get; }
        String Name { get; }
        String AddressLine1 { get; }
        String PostalCode { get; }
        String City { get; }
        Guid CountryId { get; }
        String BankAccountNumber { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
