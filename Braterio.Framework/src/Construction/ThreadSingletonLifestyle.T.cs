/*
 * String-keyed per-thread singleton lifestyle; constructors without a key function always look up
 * the key "Default", so those lookups share one instance per thread.
 */
namespace Braterio.Framework.Construction
{
    /// <summary>
    /// Generic thread singleton lifestyle class that uses a default key.
    /// </summary>
    public class ThreadSingletonLifestyle<T> : ThreadSingletonLifestyle<string, T> where T : class
    {
        public ThreadSingletonLifestyle() : base(() => "Default") { }

        public ThreadSingletonLifestyle(FuncForKey<string> funcForKey) : base(funcForKey) { }

        public ThreadSingletonLifestyle(FuncForNew<string, T> funcForNew) : base(() => "Default", funcForNew) { }

        public ThreadSingletonLifestyle(FuncForKey<string> funcForKey, FuncForNew<string, T> funcForNew) : base(funcForKey, funcForNew) { }
    }
}
