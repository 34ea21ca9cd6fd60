namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries no values: the reply only signals that the operation completed.
    /// </summary>
    public class AuthenticationLogicConfirmRegistrationResponse
    {
        public AuthenticationLogicConfirmRegistrationResponse()
        {
        }
    }
}
