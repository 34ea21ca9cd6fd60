/*
 * Base that wraps a provider transaction object and gives it a new Guid Id, which
 * Connection.EndTransaction compares. Subclasses reach the object through GetTransaction and must
 * implement commit, rollback and Disposing.
 */
using System;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Persistence
{
    public abstract class Transaction<T> : Disposable, ITransaction
    {
        private readonly Guid _id;
        private readonly T _transaction;
     
        protected Transaction(T transaction)
        {
            _id = Guid.NewGuid();
            _transaction = transaction;
        }

        public Guid Id
        {
            get { return _id; }
        }

        public abstract void Commit();

        public abstract void Rollback();

        protected T GetTransaction()
        {
            return _transaction;
        }
    }
}
