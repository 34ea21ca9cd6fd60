using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Request object for the 'AddPlate' method
    /// </summary>
    public class AddPlateRequest
    {
        /// <summary>
        /// Request object for the 'AddPlate' method
        /// </summary>
        public AddPlateRequest(string plateNumber, Guid countryId)
        {
            // The plate number is stored exactly as given, with no trimming or case change here.
            PlateNumber = plateNumber;
            CountryId = countryId;
        }

        public string PlateNumber { get; private set; }
        public Guid CountryId { get; private set; }
    }

    /// <summary>
    /// Response object for the 'AddPlate' method
    /// </summary>
    public class AddPlateResponse : ResponseBase
    {
        /// <summary>
        /// Response object for the 'AddPlate' method
        /// </summary>
        public AddPlateResponse(LicensePlate licensePlate, ValidationResultType resultType, ValidationResult validationresult = null): base (validationresult)
        {
            // The plate may be null, and nothing here ties it to the outcome.
            LicensePlate = licensePlate;
            // Overwrites the value set by the base constructor. The explicit resultType
            // decides IsSuccess even when the ValidationResult object says otherwise, while
            // messages still come from that object.
            ValidationResult = resultType;
        }

        public LicensePlate LicensePlate { get; private set; }
    }

    /// <summary>
    /// Request object for the 'DeletePlate' method
    /// </summary>
    public class DeletePlateRequest
    {
        /// <summary>
        /// Request object for the 'DeletePlate' method
        /// </summary>
        public DeletePlateRequest(Guid plateId)
        {
            PlateId = plateId;
        }

        public Guid PlateId { get; private set; }
    }

    /// <summary>
    /// Response object for the 'DeletePlate' method
    /// </summary>
    public class DeletePlateResponse : ResponseBase
    {
        /// <summary>
        /// Response object for the 'DeletePlate' method
        /// </summary>
        public DeletePlateResponse(ValidationResultType resultType, ValidationResult validationresult = null): base (validationresult)
        {
            // Overwrites the base outcome. IsSuccess follows this argument, not the
            // ValidationResult object, whose messages are still kept.
            ValidationResult = resultType;
        }
    }
}
