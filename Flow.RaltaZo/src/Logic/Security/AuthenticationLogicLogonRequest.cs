namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries the credentials for one logon; email and password are stored as given.
    /// </summary>
    public class AuthenticationLogicLogonRequest
    {
        private readonly string _email;
        private readonly string _password;

        public AuthenticationLogicLogonRequest(string email, string password)
        {
            _email = email;
            _password = password;
        }

        public string Email
        {
            get { return _email; }
        }

        public string Password
        {
            get { return _password; }
        }
    }
}
