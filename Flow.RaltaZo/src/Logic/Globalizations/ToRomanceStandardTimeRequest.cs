namespace Flow.RaltaZo.Logic.Globalizations
{
    using System;
    
    /// <summary>
    /// Class representing the request for the asynchronous method: ToRomanceStandardTime
    /// </summary>
    public class GlobalizationLogicToRomanceStandardTimeRequest
    {
        /// <summary>
        /// Initializes a new instance of the GlobalizationLogicToRomanceStandardTimeRequest class.
        /// </summary>
        public GlobalizationLogicToRomanceStandardTimeRequest(DateTime utcDate)
        {
            // The kind of the DateTime is not checked, so a local or unspecified value is accepted
            // as if it were UTC.
            _utcDate = utcDate;
        }

        private readonly DateTime _utcDate;

        /// <summary>
        /// Gets the UTC date/time.
        /// </summary>
        public DateTime UtcDate
        {
            get
            {
                return _utcDate;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: ToRomanceStandardTime
    /// </summary>
    public class GlobalizationLogicToRomanceStandardTimeResponse
    {
        /// <summary>
        /// Initializes a new instance of the GlobalizationLogicToRomanceStandardTimeResponse class.
        /// </summary>
        public GlobalizationLogicToRomanceStandardTimeResponse(DateTime romanceStandardTime)
        {
            // The converted time is stored as given by the conversion logic, without changing its
            // DateTimeKind here.
            _romanceStandardTime = romanceStandardTime;
        }

        private readonly DateTime _romanceStandardTime;

        /// <summary>
        /// Gets the Romance standard date/time.
        /// </summary>
        public DateTime RomanceStandardTime
        {
            get
            {
                return _romanceStandardTime;
            }
        }
    }
}
