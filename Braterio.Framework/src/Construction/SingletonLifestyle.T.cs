/*
 * String-keyed singleton lifestyle; constructors without a key function fix the key to "Default",
 * so each such lifestyle object keeps a single instance.
 */
namespace Braterio.Framework.Construction
{
    public class SingletonLifestyle<T> : SingletonLifestyle<string, T> where T : class
    {
        public SingletonLifestyle() : base(() => "Default") { }

        public SingletonLifestyle(FuncForKey<string> funcForKey) : base(funcForKey) { }

        public SingletonLifestyle(FuncForNew<string, T> funcForNew) : base(() => "Default", funcForNew) { }

        public SingletonLifestyle(FuncForKey<string> funcForKey, FuncForNew<string, T> funcForNew) : base(funcForKey, funcForNew) { }
    }
}
