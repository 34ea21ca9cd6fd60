/*
 * Read-only record of one parking session: the plate, its start, maximum and end times, the ids of
 * the state, origin, tariff plan, operator, city, zone and meter it ran under, and an optional
 * invoice reference and date. Only getters are declared, so a record cannot be changed through
 * this interface once it is built.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;

    public interface IParkingSessionHistory
    {
        ParkingSessionHistoryKey Key { get; }
        Guid ParkingSessionStateId { get; }
        Guid CustomerId { get; }
        Guid CountryPlateId { get; }
        string PlateNumber { get; }
        string PlateNumberFormatted { get; }
        DateTime SessionStart { get; }
        DateTime MaxSessionTime { get; }
        DateTime SessionEnd { get; }
        Guid ParkingSessionOriginId { get; }
        Guid TariffPlanId { get; }
        Guid ParkingOperatorId { get; }
        Guid CityId { get; }
        Guid ParkingZoneId { get; }
        Guid ParkingMeterId { get; }
        /// <summary>
        /// The seven amount and tax values are nullable, so code reading them must handle null
        /// separately from zero.
        /// </summary>
        decimal? TotalAmountTaxExcl { get; }
        decimal? TaxPercentageAmount { get; }
        decimal? TaxAmount { get; }
        decimal? TotalMarginTaxExcl { get; }
        decimal? TaxPercentageMargin { get; }
        decimal? TaxMargin { get; }
        decimal? TotalTaxIncl { get; }
        Guid? InvoiceReference { get; }
        DateTime? InvoiceDate { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
    }
}
