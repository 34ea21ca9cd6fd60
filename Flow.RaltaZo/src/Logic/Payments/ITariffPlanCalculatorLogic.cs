/*
 * Answers time and price questions for a tariff: whether it applies at a time, the latest park
 * time from a start, the price of a stay, the end time an amount buys, and minimum and maximum
 * prices. Price and end time also take the session origin. Unlike the other logic interfaces it is
 * not IDisposable.
 */
namespace Flow.RaltaZo.Logic.Payments
{
    using System;
    using Flow.RaltaZo.Domain.Payments;
    using Flow.RaltaZo.Domain.Tracing;
    using Flow.RaltaZo.Domain.Validations;

    public interface ITariffPlanCalculatorLogic
    {
        bool IsActive(DateTime currentDateTime);
        DateTime GetMaxParkTime(DateTime sessionStartDateTime);
        PriceModel GetPrice(DateTime sessionStartDateTime, DateTime sessionEndDateTime, IParkingSessionOrigin parkingSessionOrigin);
        DateTime GetEndTime(DateTime sessionStartDateTime, decimal amountPaid, IParkingSessionOrigin parkingSessionOrigin);
        PriceModel GetMinPrice();
        PriceModel GetMaxPrice();
    }
}
