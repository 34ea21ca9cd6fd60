// Stands in for a tariff plan calculator of the parking service (the assembly a tariff plan carries):
// the RaltaZoServer stand-in loads it from the plan's assembly bytes.
using System;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Logic.Payments;

namespace RaltaZo.TariffCalculator
{
    /// <summary>
    /// Paid parking Monday to Saturday from 09:00 to 18:00: 0.50 EUR (21% VAT included) per started
    /// quarter hour of paid time between start and end; evenings and Sundays are free. A session may
    /// last at most four hours. A session started by text message carries a 0.10 EUR service margin
    /// (VAT excluded) on top of any paid time.
    /// </summary>
    public class QuarterHourTariffCalculator : ITariffPlanCalculatorLogic
    {
        private static readonly TimeSpan PaidFrom = TimeSpan.FromHours(9);
        private static readonly TimeSpan PaidUntil = TimeSpan.FromHours(18);
        private static readonly TimeSpan MaxDuration = TimeSpan.FromHours(4);
        private const decimal QuarterPrice = 0.50m;
        private const decimal VatPercentage = 21m;
        private const decimal TextMessageMargin = 0.10m;

        public bool IsActive(DateTime currentDateTime)
        {
            return currentDateTime.DayOfWeek != DayOfWeek.Sunday
                   && currentDateTime.TimeOfDay >= PaidFrom && currentDateTime.TimeOfDay < PaidUntil;
        }

        public DateTime GetMaxParkTime(DateTime sessionStartDateTime)
        {
            return sessionStartDateTime + MaxDuration;
        }

        public PriceModel GetPrice(DateTime sessionStartDateTime, DateTime sessionEndDateTime, IParkingSessionOrigin parkingSessionOrigin)
        {
            var paidMinutes = PaidMinutes(sessionStartDateTime, sessionEndDateTime);
            var quarters = (int)Math.Ceiling(paidMinutes / 15.0);
            var margin = quarters > 0 && parkingSessionOrigin != null && parkingSessionOrigin.Key.ParkingSessionOriginId == ParkingSessionOriginKeys.TextMessage.ParkingSessionOriginId
                ? TextMessageMargin
                : 0m;
            return Price(quarters * QuarterPrice, margin);
        }

        public DateTime GetEndTime(DateTime sessionStartDateTime, decimal amountPaid, IParkingSessionOrigin parkingSessionOrigin)
        {
            var quarters = (int)Math.Floor(amountPaid / QuarterPrice);
            var end = sessionStartDateTime;
            var max = GetMaxParkTime(sessionStartDateTime);
            while (end < max && PaidMinutes(sessionStartDateTime, end.AddMinutes(1)) <= quarters * 15)
                end = end.AddMinutes(1);
            return end;
        }

        public PriceModel GetMinPrice()
        {
            return Price(0m, 0m);
        }

        public PriceModel GetMaxPrice()
        {
            return Price((decimal)(MaxDuration.TotalMinutes / 15) * QuarterPrice, TextMessageMargin);
        }

        private static double PaidMinutes(DateTime start, DateTime end)
        {
            double minutes = 0;
            for (var day = start.Date; day < end; day = day.AddDays(1))
            {
                if (day.DayOfWeek == DayOfWeek.Sunday)
                    continue;
                var from = day + PaidFrom < start ? start : day + PaidFrom;
                var until = day + PaidUntil > end ? end : day + PaidUntil;
                if (until > from)
                    minutes += (until - from).TotalMinutes;
            }
            return minutes;
        }

        private static PriceModel Price(decimal amountTaxIncluded, decimal marginTaxExcluded)
        {
            var amountTaxExcluded = Math.Round(amountTaxIncluded * 100m / (100m + VatPercentage), 2);
            var taxAmount = amountTaxIncluded - amountTaxExcluded;
            var taxMargin = Math.Round(marginTaxExcluded * VatPercentage / 100m, 2);
            return new PriceModel(amountTaxExcluded, VatPercentage, taxAmount, marginTaxExcluded, VatPercentage, taxMargin,
                                  amountTaxIncluded + marginTaxExcluded + taxMargin);
        }
    }
}
