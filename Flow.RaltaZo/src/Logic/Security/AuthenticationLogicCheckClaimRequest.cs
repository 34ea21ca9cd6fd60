namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Names the claim to test by its type and value; both are stored as given.
    /// </summary>
    public class AuthenticationLogicCheckClaimRequest
    {
        private readonly string _type;
        private readonly string _value;

        public AuthenticationLogicCheckClaimRequest(string type, string value)
        {
            _type = type;
            _value = value;
        }

        public string Type
        {
            get { return _type; }
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
