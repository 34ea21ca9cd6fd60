/*
 * Sends three kinds of mail: registration confirmation, error and forgotten password. Each has a
 * blocking method and an Async twin taking the same request type and returning the same response
 * type, and the whole service is IDisposable, so a caller owning an instance should dispose it
 * after use.
 */
namespace Flow.RaltaZo.Logic.Mail
{
    using System;
    using System.Threading.Tasks;
    public interface ISendMailLogic : IDisposable
    {
        SendMailLogicConfirmRegistrationResponse ConfirmRegistration(SendMailLogicConfirmRegistrationRequest request);
        Task<SendMailLogicConfirmRegistrationResponse> ConfirmRegistrationAsync(SendMailLogicConfirmRegistrationRequest request);
        SendMailLogicErrorResponse Error(SendMailLogicErrorRequest request);
        Task<SendMailLogicErrorResponse> ErrorAsync(SendMailLogicErrorRequest request);
        SendMailLogicForgotPasswordResponse ForgotPassword(SendMailLogicForgotPasswordRequest request);
        Task<SendMailLogicForgotPasswordResponse> ForgotPasswordAsync(SendMailLogicForgotPasswordRequest request);
    }
}
