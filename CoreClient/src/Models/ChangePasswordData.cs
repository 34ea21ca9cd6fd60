namespace CoreClient.Models
{
    /// <summary>
    /// The passwords entered on the change password screen.
    /// </summary>
    public class ChangePasswordData
    {
        public string OldPassword { get; set; }

        public string NewPassword { get; set; }

        public string NewPasswordRepeat { get; set; }
    }
}
