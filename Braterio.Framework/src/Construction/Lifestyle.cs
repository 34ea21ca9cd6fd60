/*
 * Stores a key function and a creation function and turns the four ILifestyle Current overloads
 * into one Create(key, creation function) call. Each overload fills each slot with either the
 * stored or the supplied function. Create, Reset and Dispose throw here, so subclasses supply
 * caching and teardown. A static slot holds the shared lifestyle; the static Current methods
 * forward to it, and they throw until Initialize replaces it.
 */
using System;

namespace Braterio.Framework.Construction
{
    public class Lifestyle<TKey, T> : ILifestyle<TKey, T>
    {
        /// <summary>
        /// C# keeps one such field per closed TKey/T pair, so SingletonLifestyle&lt;string,
        /// X&gt;.Instance reads the same slot as Lifestyle&lt;string, X&gt;.Instance. Until
        /// replaced, it holds a base instance whose Create and Reset throw.
        /// </summary>
        private static ILifestyle<TKey, T> _lifestyle = new Lifestyle<TKey, T>(() => default(TKey));

        private readonly FuncForKey<TKey> _funcForKey;
        private readonly FuncForNew<TKey, T> _funcForNew;

        /// <summary>
        /// Both stored functions throw InvalidOperationException, so only the Current overload that
        /// supplies both functions can reach Create.
        /// </summary>
        public Lifestyle()
        {
            _funcForKey = () => { throw new InvalidOperationException("No valid creation function was supplied to determine a key value."); };
            _funcForNew = key => { throw new InvalidOperationException("An existing lifestyled instance could not be found, either supply a default creation function or use an override which allows you to supply a creation function."); };
        }

        public Lifestyle(FuncForKey<TKey> funcForKey)
        {
            _funcForKey = funcForKey;
            _funcForNew = key => { throw new InvalidOperationException("An existing lifestyled instance could not be found, either supply a default creation function or use an override which allows you to supply a creation function."); };
        }

        public Lifestyle(FuncForNew<TKey, T> funcForNew)
        {
            _funcForKey = () => { throw new InvalidOperationException("No valid creation function was supplied to determine a key value."); };
            _funcForNew = funcForNew;
        }

        public Lifestyle(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew)
        {
            _funcForKey = funcForKey;
            _funcForNew = funcForNew;
        }

        public static ILifestyle<TKey, T> Instance
        {
            get { return _lifestyle; }
        }

        public FuncForKey<TKey> FuncForKey
        {
            get { return _funcForKey; }
        }

        public FuncForNew<TKey, T> FuncForNew
        {
            get { return _funcForNew; }
        }

        /// <summary>
        /// Replaces the shared lifestyle and returns the new one; the static Current methods use it
        /// from then on.
        /// </summary>
        public static ILifestyle<TKey, T> Initialize(ILifestyle<TKey, T> lifestyle)
        {
            return _lifestyle = lifestyle;
        }

        /// <summary>
        /// Swaps in the result of Reset on the shared lifestyle; before any Initialize call this
        /// throws, because the default instance's Reset throws.
        /// </summary>
        public static ILifestyle<TKey, T> Reinitialize()
        {
            return _lifestyle = _lifestyle.Reset();
        }

        public static ILifestyled<TKey, T> Current()
        {
            return _lifestyle.Current();
        }

        public static ILifestyled<TKey, T> Current(FuncForNew<TKey, T> funcForNew)
        {
            return _lifestyle.Current(funcForNew);
        }

        public static ILifestyled<TKey, T> Current(FuncForKey<TKey> funcForKey)
        {
            return _lifestyle.Current(funcForKey);
        }

        public static ILifestyled<TKey, T> Current(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew)
        {
            return _lifestyle.Current(funcForKey, funcForNew);
        }

        public virtual ILifestyle<TKey, T> Reset()
        {
            throw new InvalidOperationException("The lifestyle has not been initialized yet and/or the reset method has not been overridden yet.");
        }

        /// <summary>
        /// The key function runs first, so a throwing key function stops the call before any
        /// instance is built.
        /// </summary>
        ILifestyled<TKey, T> ILifestyle<TKey, T>.Current()
        {
            return Create(_funcForKey.Invoke(), _funcForNew);
        }

        ILifestyled<TKey, T> ILifestyle<TKey, T>.Current(FuncForNew<TKey, T> funcForNew)
        {
            return Create(_funcForKey.Invoke(), funcForNew);
        }

        ILifestyled<TKey, T> ILifestyle<TKey, T>.Current(FuncForKey<TKey> funcForKey)
        {
            return Create(funcForKey.Invoke(), _funcForNew);
        }

        ILifestyled<TKey, T> ILifestyle<TKey, T>.Current(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew)
        {
            return Create(funcForKey.Invoke(), funcForNew);
        }

        /// <summary>
        /// Receives the already computed key; every subclass here overrides it to look up or build
        /// the instance and wrap it.
        /// </summary>
        protected virtual ILifestyled<TKey, T> Create(TKey key, FuncForNew<TKey, T> funcForNew)
        {
            throw new InvalidOperationException("The lifestyle has not been initialized yet and/or the create method has not been overridden yet.");
        }

        public virtual void Dispose(ILifestyled<TKey, T> lifestyled)
        {
            throw new InvalidOperationException("The lifestyle has not been initialized yet and/or the destroy method has not been overridden yet.");
        }
    }
}
