/*
 * Commitable, disposable transaction contract with an Id and a rollback.
 */
using System;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Persistence
{
    public interface ITransaction : ICommitable
    {
        Guid Id { get; }

        void Rollback();
    }
}
