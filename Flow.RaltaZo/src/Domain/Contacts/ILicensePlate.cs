/*
 * A customer's license plate, linked by CustomerId and CountryPlateId, with audit fields; only
 * PlateNumberFormatted has a setter, so it can be assigned after creation.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
	
	public interface ILicensePlate {
        LicensePlateKey Key { get; }
        Guid CustomerId { get; }
        Guid CountryPlateId { get; }
        String PlateNumber { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        ICustomer Customer { get; }
        string PlateNumberFormatted { get; set; }
    }
}
