namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries no values: the reply only signals that the operation completed.
    /// </summary>
    public class AuthenticationLogicCompleteSignupResponse
    {
        public AuthenticationLogicCompleteSignupResponse()
        {
        }
    }
}
