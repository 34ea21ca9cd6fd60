using System;
using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Response object for the 'GetPlatesByUser' method
    /// </summary>
    public class GetPlatesByUserResponse : ResponseBase
    {
        public GetPlatesByUserResponse(List<LicensePlate> licensePlates, ValidationResult validationresult = null) : base(validationresult)
        {
            LicensePlates = licensePlates;
        }

        /// <summary>
        /// The license plates of the signed-in user
        /// </summary>
        public List<LicensePlate> LicensePlates { get; private set; }
    }

    /// <summary>
    /// Response object for the 'LoadDefaultPlateWithCountryByUserToken' method
    /// </summary>
    public class LoadDefaultPlateWithCountryByUserTokenResponse : ResponseBase
    {
        public LoadDefaultPlateWithCountryByUserTokenResponse(LicensePlate licensePlate, ValidationResult validationresult = null) : base(validationresult)
        {
            LicensePlate = licensePlate;
        }

        /// <summary>
        /// The default license plate of the signed-in user, with its country id; null when the
        /// user has none
        /// </summary>
        public LicensePlate LicensePlate { get; private set; }
    }

    /// <summary>
    /// Request object for the 'LoadPlateById' method
    /// </summary>
    public class LoadPlateByIdRequest
    {
        /// <summary>
        /// Request object for the 'LoadPlateById' method
        /// </summary>
        public LoadPlateByIdRequest(Guid licensePlateId)
        {
            LicensePlateId = licensePlateId;
        }

        public Guid LicensePlateId { get; private set; }
    }

    /// <summary>
    /// Response object for the 'LoadPlateById' method
    /// </summary>
    public class LoadPlateByIdResponse : ResponseBase
    {
        public LoadPlateByIdResponse(LicensePlate licensePlate, ValidationResult validationresult = null) : base(validationresult)
        {
            LicensePlate = licensePlate;
        }

        public LicensePlate LicensePlate { get; private set; }
    }

    /// <summary>
    /// Request object for the 'SavePlate' method
    /// </summary>
    public class SavePlateRequest
    {
        /// <summary>
        /// Request object for the 'SavePlate' method
        /// </summary>
        public SavePlateRequest(LicensePlate licensePlate)
        {
            LicensePlate = licensePlate;
        }

        public LicensePlate LicensePlate { get; private set; }
    }

    /// <summary>
    /// Response object for the 'SavePlate' method
    /// </summary>
    public class SavePlateResponse : ResponseBase
    {
        public SavePlateResponse(LicensePlate licensePlate, ValidationResult validationresult = null) : base(validationresult)
        {
            LicensePlate = licensePlate;
        }

        /// <summary>
        /// The plate as saved by the service
        /// </summary>
        public LicensePlate LicensePlate { get; private set; }
    }
}
