namespace CoreClient.Interfaces
{
    /// <summary>
    /// Lets code close a dialog it opened, whatever buttons the dialog has.
    /// </summary>
    public interface IDialog
    {
        /// <summary>
        /// Method that forces a dialog to close even if it does not follow standard usage or
        /// have Close-buttons used to close the dialog.
        /// </summary>
        void Close();
    }
}
