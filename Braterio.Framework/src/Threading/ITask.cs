/*
 * Contract for a named executable task that exposes its recorded exception.
 */
using System;

namespace Braterio.Framework.Threading
{
    public interface ITask
    {
        string Name { get; }

        Exception Error { get; }

        void Execute();
    }
}
