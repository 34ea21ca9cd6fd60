/*
 * Builds a new instance on every Current call and caches nothing. Each instance comes in a
 * disposable wrapper whose disposal disposes the instance, which is why T must implement
 * IDisposable.
 */
using System;

namespace Braterio.Framework.Construction
{
    public class TransientLifestyle<TKey, T> : Lifestyle<TKey, T> where T : class, IDisposable
    {
        public TransientLifestyle(FuncForKey<TKey> funcForKey) : base(funcForKey)
        { }

        public TransientLifestyle(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew) : base(funcForKey, funcForNew)
        { }

        public override ILifestyle<TKey, T> Reset()
        {
            return new TransientLifestyle<TKey, T>(FuncForKey, FuncForNew);
        }

        protected override ILifestyled<TKey, T> Create(TKey key, FuncForNew<TKey, T> funcForNew)
        {
            // The key is used only as the argument to the creation function.
            return new DisposableLifestyled<TKey, T>(key, funcForNew(key), this);
        }

        public override void Dispose(ILifestyled<TKey, T> lifestyled)
        {
            var transient = lifestyled.Instance;

            transient.Dispose();
        }
    }
}
