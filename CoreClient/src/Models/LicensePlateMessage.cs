using Cirrious.MvvmCross.Plugins.Messenger;

namespace CoreClient.Models
{
    /// <summary>
    /// Tells subscribers that a license plate was picked.
    /// </summary>
    public class LicensePlateMessage : MvxMessage
    {
        private readonly LicensePlate _licensePlate;

        public LicensePlateMessage(object sender, LicensePlate licensePlate)
            : base(sender)
        {
            _licensePlate = licensePlate;
        }

        /// <summary>
        /// The picked license plate
        /// </summary>
        public LicensePlate LicensePlate
        {
            get { return _licensePlate; }
        }
    }
}
