// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    /// <summary>
    /// Names one subscription; disposing it ends the subscription.
    /// </summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Guid _id;
        private readonly Action _unsubscribe;

        public MvxSubscriptionToken(Guid id, Action unsubscribe)
        {
            _id = id;
            _unsubscribe = unsubscribe;
        }

        public Guid Id
        {
            get { return _id; }
        }

        public void Dispose()
        {
            _unsubscribe();
        }
    }
}
