namespace CoreClient.ViewModels
{
    /// <summary>
    /// Where the change-password screen is reached from, which decides how it behaves.
    /// </summary>
    public enum ChangePasswordMode
    {
        Menu,
        Server
    }

    /// <summary>
    /// Whether plates are chosen for a parking session or managed in the account.
    /// </summary>
    public enum LicencePlateViewMode
    {
        Session,
        Manager,
        /// <summary>
        /// Names that AddLicensePlateViewModel and LicensePlateDetailViewModel use for Session.
        /// </summary>
        Normal = Session,
        Check = Session
    }
}
