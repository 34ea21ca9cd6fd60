/*
 * Base for a connection wrapper that owns an underlying disposable connection and tracks at most
 * one active transaction. Subclasses create the transaction in OnBeginTransaction;
 * BeginTransaction stores it, EndTransaction clears it once the Ids match, and disposal clears it
 * and disposes the underlying connection.
 */
using System;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Persistence
{
    public abstract class Connection<T> : Disposable, IConnection where T : IDisposable
    {
        private readonly Guid _id;
        private readonly T _connection;
        private ITransaction _transaction;

        protected Connection(T connection)
        {
            _id = Guid.NewGuid();
            _connection = connection;
            _transaction = null;
        }

        public Guid Id
        {
            get { return _id; }
        }

        public ITransaction Transaction
        {
            get { return _transaction;  }
        }

        /// <summary>
        /// While a transaction is active this returns null rather than a second transaction, so
        /// callers must check the result.
        /// </summary>
        public ITransaction BeginTransaction()
        {
            if (_transaction == null)
                return _transaction = OnBeginTransaction();

            return null;
        }

        public ITransaction BeginTransaction(IUnitOfWork unitOfWork)
        {
            if (_transaction == null)
                return _transaction = OnBeginTransaction(unitOfWork);

            return null;
        }

        public void EndTransaction(ITransaction transaction)
        {
            // This only forgets the transaction; committing, rolling back or disposing it is left
            // to the caller.
            if (_transaction == null || transaction == null || _transaction.Id != transaction.Id)
                throw new InvalidOperationException("There must be a current transaction, a valid supplied transaction and their Id property must match.");

            _transaction = null;
        }

        public abstract object Open();

        protected abstract ITransaction OnBeginTransaction();

        protected abstract ITransaction OnBeginTransaction(IUnitOfWork unitOfWork);

        protected T GetConnection()
        {
            return _connection;
        }

        protected override void Disposing()
        {
            // The active transaction is dropped, not disposed.
            _transaction = null;

            _connection.Dispose();
        }
    }
}
