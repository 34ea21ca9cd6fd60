/*
 * Lifestyle whose keys are strings; constructors not given a key function use one that returns
 * "Default" on every call, so all their lookups share one key.
 */
namespace Braterio.Framework.Construction
{
    /// <summary>
    /// Generic lifestyle class that uses a default key.
    /// </summary>
    public class Lifestyle<T> : Lifestyle<string, T>
    {
        public Lifestyle() : base(() => "Default") { }

        public Lifestyle(FuncForKey<string> funcForKey) : base(funcForKey) { }

        public Lifestyle(FuncForNew<string, T> funcForNew) : base(() => "Default", funcForNew) { }

        public Lifestyle(FuncForKey<string> funcForKey, FuncForNew<string, T> funcForNew): base(funcForKey, funcForNew) { }
    }
}
