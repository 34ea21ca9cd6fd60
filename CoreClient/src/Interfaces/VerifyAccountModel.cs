using System;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Request model for the 'VerifyAccount'
    /// </summary>
    public class VerifyAccountRequest
    {
        /// <summary>
        /// Request model of the 'VerifyAccount'
        /// </summary>
        public VerifyAccountRequest(Guid userId)
        {
            // Any Guid, Guid.Empty included, is accepted.
            UserId = userId;
        }

        public Guid UserId { get; private set; }
    }

    /// <summary>
    /// Response model for the 'VerifyAccount' method
    /// </summary>
    public class VerifyAccountResponse : ResponseBase
    {
        /// <summary>
        /// Carries no data. The outcome is read only from IsSuccess and the validation messages.
        /// </summary>
        public VerifyAccountResponse(ValidationResult validationresult = null)
            : base(validationresult)
        {
        }
    }
}
