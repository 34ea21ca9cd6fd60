/*
 * Read-only record of a parking session: the customer and plate, in raw and formatted form, with
 * start and maximum time. It references origin, tariff plan, operator, country, city, zone and
 * meter by Guid. It also carries nullable amount, margin and tax figures, audit fields and a
 * concurrency Guid.
 */
namespace Flow.RaltaZo.Domain.Payments {
    using System;
	
	public interface IParkingSession {
        ParkingSessionKey Key { get; }
        Guid CustomerId { get; }
        Guid CountryPlateId { get; }
        String PlateNumber { get; }
        String PlateNumberFormatted { get; }
        DateTime SessionStart { get; }
        DateTime MaxSessionTime { get; }
        Guid ParkingSessionOriginId { get; }
        Guid TariffPlanId { get; }
        Guid ParkingOperatorId { get; }
        Guid CountryId { get; }
        Guid CityId { get; }
        Guid ParkingZoneId { get; }
        Guid ParkingMeterId { get; }
        Decimal? TotalAmountTaxExcl { get; }
        Decimal? TaxPercentageAmount { get; }
        Decimal? TaxAmount { get; }
        Decimal? TotalMarginTaxExcl { get; }
        Decimal? TaxPercentageMargin { get; }
        Decimal? TaxMargin { get; }
        Decimal? TotalTaxIncl { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
	}
}
