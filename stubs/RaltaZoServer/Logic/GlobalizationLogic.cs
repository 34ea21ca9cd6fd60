// Stands in for the parking service: its globalization logic (UTC to Romance Standard Time).
using System;
using Flow.RaltaZo.Logic.Globalizations;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// Converts UTC to Romance Standard Time (Brussels, Paris: CET/CEST), the clock every time in
    /// the parking logic is kept in.
    /// </summary>
    public sealed class GlobalizationLogic : GlobalizationLogicBase
    {
        private static readonly TimeZoneInfo RomanceStandardTime = TimeZoneInfo.FindSystemTimeZoneById("Romance Standard Time");

        public static DateTime Now()
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, RomanceStandardTime);
        }

        public override GlobalizationLogicToRomanceStandardTimeResponse ToRomanceStandardTime(GlobalizationLogicToRomanceStandardTimeRequest request)
        {
            var utc = DateTime.SpecifyKind(request.UtcDate, DateTimeKind.Utc);
            return new GlobalizationLogicToRomanceStandardTimeResponse(TimeZoneInfo.ConvertTimeFromUtc(utc, RomanceStandardTime));
        }
    }
}
