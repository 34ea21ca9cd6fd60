using System;

namespace CoreClient.Services
{
    /// <summary>
    /// Fixed values sent to the card-payment gateway when a card is registered. The merchant
    /// values are placeholder test values, not a real merchant account.
    /// </summary>
    public static class PayboxConstants
    {
        /// <summary>
        /// Placeholder test site number, sent zero-padded to six digits.
        /// </summary>
        public const int SITE = 999999;

        /// <summary>
        /// Placeholder test rank, sent zero-padded to three digits.
        /// </summary>
        public const int RANK = 99;

        /// <summary>
        /// Placeholder test key; no real merchant key.
        /// </summary>
        public const string HASH_KEY = "TEST-PLACEHOLDER-KEY";

        /// <summary>
        /// ISO 4217 numeric code of the euro.
        /// </summary>
        public const string CURRENCY = "978";

        /// <summary>
        /// Placeholder test page the gateway reports the result to.
        /// </summary>
        public const string PAGE_GET_RESULT = "https://localhost:5443/paybox/test-placeholder-result";

        /// <summary>
        /// Placeholder test page the gateway returns the customer to.
        /// </summary>
        public const string PAGE_RETURN_WEB = "https://localhost:5443/paybox/test-placeholder-return";

        /// <summary>
        /// Address the card registration is posted to. The RALTAZO_PAYBOX_URL environment
        /// variable, when set, takes the place of the default.
        /// </summary>
        public static readonly string WEB_SERVICE_URL = Environment.GetEnvironmentVariable("RALTAZO_PAYBOX_URL") ?? "https://localhost:5443/paybox";
    }
}
