/*
 * Contract for a connection with an Id, an Open call that returns an untyped handle, and tracking
 * of a single transaction.
 */
using System;

namespace Braterio.Framework.Persistence
{
    public interface IConnection : IDisposable
    {
        Guid Id { get; }

        ITransaction Transaction { get; }

        object Open();

        ITransaction BeginTransaction();

        ITransaction BeginTransaction(IUnitOfWork unitOfWork);

        void EndTransaction(ITransaction transaction);
    }
}
