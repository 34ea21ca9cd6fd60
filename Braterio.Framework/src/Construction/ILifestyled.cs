/*
 * Disposable wrapper contract exposing a key, its instance and the owning lifestyle.
 */
using System;

namespace Braterio.Framework.Construction
{
    public interface ILifestyled<TKey, T> : IDisposable
    {
        TKey Key { get; }

        T Instance { get; }

        ILifestyle<TKey, T> Lifestyle { get; }
    }
}
