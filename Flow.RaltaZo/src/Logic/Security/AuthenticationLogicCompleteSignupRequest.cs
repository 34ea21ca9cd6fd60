namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries no values: the signed-in user's token is added by the proxy.
    /// </summary>
    public class AuthenticationLogicCompleteSignupRequest
    {
        public AuthenticationLogicCompleteSignupRequest()
        {
        }
    }
}
