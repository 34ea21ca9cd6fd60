namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries the email of the account whose password is to be reset, stored as given.
    /// </summary>
    public class AuthenticationLogicForgotPasswordRequest
    {
        private readonly string _email;

        public AuthenticationLogicForgotPasswordRequest(string email)
        {
            _email = email;
        }

        public string Email
        {
            get { return _email; }
        }
    }
}
