/*
 * Contract for a lifestyle: get a wrapped instance by key, optionally with supplied key and
 * creation functions, release a wrapper, or produce a replacement lifestyle.
 */
namespace Braterio.Framework.Construction
{
    public interface ILifestyle<TKey, T>
    {
        ILifestyle<TKey, T> Reset();

        ILifestyled<TKey, T> Current();

        ILifestyled<TKey, T> Current(FuncForNew<TKey, T> funcForNew);

        ILifestyled<TKey, T> Current(FuncForKey<TKey> funcForKey);

        ILifestyled<TKey, T> Current(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew);

        void Dispose(ILifestyled<TKey, T> lifestyled);
    }
}
