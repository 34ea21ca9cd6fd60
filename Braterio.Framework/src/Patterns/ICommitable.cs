using System;

namespace Braterio.Framework.Patterns
{
    /// <summary>
    /// Declares a commit process.
    /// </summary>
    public interface ICommitable : IDisposable
    {
        /// <summary>
        /// Commits changes.
        /// </summary>
        void Commit();
    }
}
