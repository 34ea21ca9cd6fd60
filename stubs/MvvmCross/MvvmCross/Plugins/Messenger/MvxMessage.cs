// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
namespace Cirrious.MvvmCross.Plugins.Messenger
{
    /// <summary>
    /// Base of every message sent through IMvxMessenger.
    /// </summary>
    public abstract class MvxMessage
    {
        private readonly object _sender;

        protected MvxMessage(object sender)
        {
            _sender = sender;
        }

        public object Sender
        {
            get { return _sender; }
        }
    }
}
