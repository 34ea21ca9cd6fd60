using System;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'ChangePassword' method
    /// </summary>
    public class ChangePasswordRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'ChangePasswordRequest' class
        /// </summary>
        /// <param name="oldPassword">The old password</param>
        /// <param name="newPassword">The new password</param>
        public ChangePasswordRequest(string oldPassword, string newPassword)
        {
            // Both strings are stored as given. Nothing checks here whether they are empty or
            // whether they differ.
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }

        /// <summary>
        ///     The old password
        /// </summary>
        public string OldPassword { get; private set; }

        /// <summary>
        ///     The new password
        /// </summary>
        public string NewPassword { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'ChangePassword' method
    /// </summary>
    public class ChangePasswordResponse : ResponseBase
    {
        public ChangePasswordResponse(Guid newusertoken, ValidationResult validationresult = null):base (validationresult)
        {
            // With a null validation result IsSuccess is true, even when the token is Guid.Empty.
            // Callers that store the token should check both.
            NewUserToken = newusertoken;
        }

        /// <summary>
        ///     The new customer token
        /// </summary>
        public Guid NewUserToken { get; set; }
    }
}
