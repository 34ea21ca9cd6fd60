/*
 * String-keyed transient lifestyle for disposable types; without a key function the key "Default"
 * is passed to the creation function on every call.
 */
using System;

namespace Braterio.Framework.Construction
{
    public class TransientLifestyle<T> : TransientLifestyle<string, T> where T : class, IDisposable
    {
        public TransientLifestyle() : base(() => "Default") { }

        public TransientLifestyle(FuncForKey<string> funcForKey) : base(funcForKey) { }

        public TransientLifestyle(FuncForNew<string, T> funcForNew) : base(() => "Default", funcForNew) { }

        public TransientLifestyle(FuncForKey<string> funcForKey, FuncForNew<string, T> funcForNew) : base(funcForKey, funcForNew) { }
    }
}
