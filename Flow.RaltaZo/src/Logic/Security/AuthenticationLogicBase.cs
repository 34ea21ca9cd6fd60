using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Security
{
  /// <summary>
  /// Contains the structure of concrete implementation of the authentication logic.
  /// </summary>
  public abstract class AuthenticationLogicBase : IAuthenticationLogic
  {
    /// <summary>
    /// Calls the logon function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the logon function.</param>
    public Task<AuthenticationLogicLogonResponse> LogonAsync(AuthenticationLogicLogonRequest request)
    {
      // Task.Factory.StartNew runs the synchronous Logon on the default scheduler, usually a
      // thread-pool thread, so the caller is not blocked. Any exception Logon throws is stored on
      // the returned task and surfaces only when the task is awaited or its Result is read.
      return Task.Factory.StartNew<AuthenticationLogicLogonResponse>(() => Logon(request));
    }

    /// <summary>
    /// Calls the logon function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the logon function.</param>
    public abstract AuthenticationLogicLogonResponse Logon(AuthenticationLogicLogonRequest request);

    /// <summary>
    /// Calls the registration function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the registration function.</param>
    public Task<AuthenticationLogicRegisterResponse> RegisterAsync(AuthenticationLogicRegisterRequest request)
    {
      // Register runs on a background task. Its exceptions are held in the task rather than thrown
      // here, so a caller that never observes the task never sees the failure.
      return Task.Factory.StartNew<AuthenticationLogicRegisterResponse>(() => Register(request));
    }

    /// <summary>
    /// Calls the registration function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the registration function.</param>
    public abstract AuthenticationLogicRegisterResponse Register(AuthenticationLogicRegisterRequest request);

    /// <summary>
    /// Calls the logoff function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the logoff function.</param>
    public Task<AuthenticationLogicLogoffResponse> LogoffAsync(AuthenticationLogicLogoffRequest request)
    {
      // Logoff runs on a background task. The request object is captured by the lambda and read on
      // another thread, so the caller should not change it until the task completes.
      return Task.Factory.StartNew<AuthenticationLogicLogoffResponse>(() => Logoff(request));
    }

    /// <summary>
    /// Calls the logoff function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the logoff function.</param>
    public abstract AuthenticationLogicLogoffResponse Logoff(AuthenticationLogicLogoffRequest request);

    /// <summary>
    /// Calls the change password function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the change password function.</param>
    public Task<AuthenticationLogicChangePasswordResponse> ChangePasswordAsync(AuthenticationLogicChangePasswordRequest request)
    {
      // ChangePassword runs on a background task. No cancellation token is passed, so once the
      // task starts it runs until the subclass implementation returns or throws.
      return Task.Factory.StartNew<AuthenticationLogicChangePasswordResponse>(() => ChangePassword(request));
    }

    /// <summary>
    /// Calls the change password function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the change password function.</param>
    public abstract AuthenticationLogicChangePasswordResponse ChangePassword(AuthenticationLogicChangePasswordRequest request);

    /// <summary>
    ///  Calls the authentication function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for authentication function.</param>
    public Task<AuthenticationLogicAuthenticateResponse> AuthenticateAsync(AuthenticationLogicAuthenticateRequest request)
    {
      // Authenticate runs on a background task. A null request is passed through unchanged; how it
      // is handled is up to the subclass.
      return Task.Factory.StartNew<AuthenticationLogicAuthenticateResponse>(() => Authenticate(request));
    }

    /// <summary>
    /// Calls the authentication function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for authentication function.</param>
    public abstract AuthenticationLogicAuthenticateResponse Authenticate(AuthenticationLogicAuthenticateRequest request);

    /// <summary>
    /// Calls the check claim function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for check claim function.</param>
    public Task<AuthenticationLogicCheckClaimResponse> CheckClaimAsync(AuthenticationLogicCheckClaimRequest request)
    {
      // CheckClaim runs on a background task. Its exceptions are stored on the returned task and
      // rethrown when the task is awaited.
      return Task.Factory.StartNew<AuthenticationLogicCheckClaimResponse>(() => CheckClaim(request));
    }

    /// <summary>
    /// Calls the check claim function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for check claim function.</param>
    public abstract AuthenticationLogicCheckClaimResponse CheckClaim(AuthenticationLogicCheckClaimRequest request);

    /// <summary>
    /// Calls the confirm registration function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for confirm registration function.</param>
    public Task<AuthenticationLogicConfirmRegistrationResponse> ConfirmRegistrationAsync(AuthenticationLogicConfirmRegistrationRequest request)
    {
      // ConfirmRegistration runs on a background task. The request is captured by the lambda, so
      // changes the caller makes before the task runs are visible to the implementation.
      return Task.Factory.StartNew<AuthenticationLogicConfirmRegistrationResponse>(() => ConfirmRegistration(request));
    }

    /// <summary>
    /// Calls the confirm registration function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for confirm registration function.</param>
    public abstract AuthenticationLogicConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicConfirmRegistrationRequest request);

    /// <summary>
    /// Calls the register mobile function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the register mobile function.</param>
    public Task<AuthenticationLogicRegisterMobileResponse> RegisterMobileAsync(AuthenticationLogicRegisterMobileRequest request)
    {
      // RegisterMobile runs on a background task. No cancellation token is passed, so the call
      // cannot be stopped from here.
      return Task.Factory.StartNew<AuthenticationLogicRegisterMobileResponse>(() => RegisterMobile(request));
    }

    /// <summary>
    /// Calls the register mobile function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the register mobile function.</param>
    public abstract AuthenticationLogicRegisterMobileResponse RegisterMobile(AuthenticationLogicRegisterMobileRequest request);

    /// <summary>
    /// Calls the resent mobile verification code function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the resent mobile verification code function.</param>
    public Task<AuthenticationLogicResentMobileVerificationCodeResponse> ResentMobileVerificationCodeAsync(AuthenticationLogicResentMobileVerificationCodeRequest request)
    {
      // ResentMobileVerificationCode runs on a background task. Each call starts a separate task,
      // and nothing here prevents two requests from running at the same time.
      return Task.Factory.StartNew<AuthenticationLogicResentMobileVerificationCodeResponse>(() => ResentMobileVerificationCode(request));
    }

    /// <summary>
    /// Calls the resent mobile verification code function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the resent mobile verification code function.</param>
    public abstract AuthenticationLogicResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicResentMobileVerificationCodeRequest request);

    /// <summary>
    /// Calls the complete signup function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the complete signup function.</param>
    public Task<AuthenticationLogicCompleteSignupResponse> CompleteSignupAsync(AuthenticationLogicCompleteSignupRequest request)
    {
      // CompleteSignup runs on a background task. Its exceptions reach the caller only through the
      // returned task.
      return Task.Factory.StartNew<AuthenticationLogicCompleteSignupResponse>(() => CompleteSignup(request));
    }

    /// <summary>
    /// Calls the complete signup function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the complete signup function.</param>
    public abstract AuthenticationLogicCompleteSignupResponse CompleteSignup(AuthenticationLogicCompleteSignupRequest request);

    /// <summary>
    /// Calls the forgot password function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the forgot password function.</param>
    public Task<AuthenticationLogicForgotPasswordResponse> ForgotPasswordAsync(AuthenticationLogicForgotPasswordRequest request)
    {
      // ForgotPassword runs on a background task. A null request is passed through to the subclass
      // unchecked.
      return Task.Factory.StartNew<AuthenticationLogicForgotPasswordResponse>(() => ForgotPassword(request));
    }

    /// <summary>
    /// Calls the forgot password function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the forgot password function.</param>
    public abstract AuthenticationLogicForgotPasswordResponse ForgotPassword(AuthenticationLogicForgotPasswordRequest request);

    /// <summary>
    /// Calls the change password after reset function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the change password after reset  function.</param>
    public Task<AuthenticationLogicChangePasswordAfterResetResponse> ChangePasswordAfterResetAsync(AuthenticationLogicChangePasswordAfterResetRequest request)
    {
      // ChangePasswordAfterReset runs on a background task. The request is read on another thread
      // and should not be changed while the task runs.
      return Task.Factory.StartNew<AuthenticationLogicChangePasswordAfterResetResponse>(() => ChangePasswordAfterReset(request));
    }

    /// <summary>
    /// Calls the change password after reset function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the change password after reset  function.</param>
    public abstract AuthenticationLogicChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicChangePasswordAfterResetRequest request);

    /// <summary>
    /// Calls the confirm mobile function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the confirm mobile function.</param>
    public Task<AuthenticationLogicConfirmMobileResponse> ConfirmMobileAsync(AuthenticationLogicConfirmMobileRequest request)
    {
      // ConfirmMobile runs on a background task. Its exceptions are captured by the task rather
      // than thrown synchronously.
      return Task.Factory.StartNew<AuthenticationLogicConfirmMobileResponse>(() => ConfirmMobile(request));
    }

    /// <summary>
    /// Calls the confirm mobile function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the confirm mobile function.</param>
    public abstract AuthenticationLogicConfirmMobileResponse ConfirmMobile(AuthenticationLogicConfirmMobileRequest request);

    /// <summary>
    /// Calls the update user account function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the update user account function.</param>
    public Task<AuthenticationLogicUpdateUserAccountResponse> UpdateUserAccountAsync(AuthenticationLogicUpdateUserAccountRequest request)
    {
      // UpdateUserAccount runs on a background task. No cancellation token is passed, so the call
      // runs until it completes or throws.
      return Task.Factory.StartNew<AuthenticationLogicUpdateUserAccountResponse>(() => UpdateUserAccount(request));
    }

    /// <summary>
    /// Calls the update user account function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the update user account function.</param>
    public abstract AuthenticationLogicUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicUpdateUserAccountRequest request);

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="AuthenticationLogicBase"/> class. 
    /// </summary>
    protected AuthenticationLogicBase()
    {
    }

    /// <summary>
    /// Releases all resources used by this <see cref="AuthenticationLogicBase" />.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
