/*
 * Disposable contract whose Initialize method returns an IConstructor.
 */
using System;

namespace Braterio.Framework.Construction
{
    public interface IConstructor : IDisposable
    {
        IConstructor Initialize();
    }
}
