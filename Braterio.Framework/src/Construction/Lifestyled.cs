/*
 * Base for wrappers that pair a key, an instance and the lifestyle that produced them, all in
 * read-only fields. It inherits Disposable, so Dispose calls the subclass's Disposing, which
 * decides whether the instance is released.
 */
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Construction
{
    public abstract class Lifestyled<TKey, T> : Disposable, ILifestyled<TKey, T>  where T : class
    {
        private readonly T _instance;
        private readonly ILifestyle<TKey, T> _lifestyle;
        private readonly TKey _key;

        protected Lifestyled(TKey key, T instance, ILifestyle<TKey, T> lifestyle)
        {
            _key = key;
            _instance = instance;
            _lifestyle = lifestyle;
        }

        public TKey Key
        {
            get { return _key;  }
        }

        public T Instance
        {
            get { return _instance;  }
        }

        public ILifestyle<TKey, T> Lifestyle
        {
            get { return _lifestyle;  }
        }
    }
}
