/*
 * Pairs a context with a lifestyled connection wrapper: Commit goes to the context, and disposal
 * releases the context and then the connection wrapper, whose lifestyle decides what happens to
 * the connection.
 */
using System;
using Braterio.Framework.Construction;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Persistence
{
    public class UnitOfWork<TContext, TKey, TConnection> : Disposable, IUnitOfWork where TContext : ICommitable, IDisposable where TConnection: ILifestyled<TKey, IConnection>
    {
        private readonly TConnection _connection;
        private readonly TContext _context;

        public UnitOfWork(TConnection connection, TContext context)
        {
            _connection = connection;
            _context = context;
        }

        public object Context
        {
            get { return _context;  }
        }

        public void Commit()
        {
            _context.Commit();
        }

        protected TConnection GetConnection()
        {
            return _connection;
        }

        protected TContext GetContext()
        {
            return _context;
        }

        protected sealed override void Disposing()
        {
            // The context goes first; if its Dispose throws, the connection wrapper is not
            // disposed. The method is sealed, so subclasses cannot change this order.
            _context.Dispose();
            _connection.Dispose();
        }
    }
}
