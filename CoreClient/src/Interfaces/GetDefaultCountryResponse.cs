using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Response object for the 'GetDefaultCountry' method
    /// </summary>
    public class GetDefaultCountryResponse : ResponseBase
    {
        public GetDefaultCountryResponse(Country country, ValidationResult validationresult = null) : base(validationresult)
        {
            Country = country;
        }

        /// <summary>
        /// The default country
        /// </summary>
        public Country Country { get; private set; }
    }
}
