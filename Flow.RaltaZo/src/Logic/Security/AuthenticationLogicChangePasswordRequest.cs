namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries the old password and the new one twice; the strings are stored as given and not
    /// compared here.
    /// </summary>
    public class AuthenticationLogicChangePasswordRequest
    {
        private readonly string _oldPassword;
        private readonly string _newPassword;
        private readonly string _newPasswordRepeated;

        public AuthenticationLogicChangePasswordRequest(string oldPassword, string newPassword, string newPasswordRepeated)
        {
            _oldPassword = oldPassword;
            _newPassword = newPassword;
            _newPasswordRepeated = newPasswordRepeated;
        }

        public string OldPassword
        {
            get { return _oldPassword; }
        }

        public string NewPassword
        {
            get { return _newPassword; }
        }

        public string NewPasswordRepeated
        {
            get { return _newPasswordRepeated; }
        }
    }
}
