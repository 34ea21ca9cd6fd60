/*
 * Disposable unit of work that exposes an untyped context and a commit.
 */
using System;

namespace Braterio.Framework.Persistence
{
    public interface IUnitOfWork : IDisposable
    {
        object Context { get; }

        void Commit();
    }
}
