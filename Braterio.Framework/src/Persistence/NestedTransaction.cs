/*
 * Transaction whose commit, rollback and disposal do nothing and whose Id is the same fixed value
 * for every instance.
 */
using System;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Persistence
{
    public class NestedTransaction : Disposable, ITransaction
    {
        public Guid Id
        {
            get { return Guid.Empty; }
        }

        public void Commit()
        { }

        public void Rollback()
        { }

        protected override void Disposing()
        { }
    }
}
