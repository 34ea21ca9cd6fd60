/*
 * Signature of a callback that receives a lifestyled wrapper to release.
 */
namespace Braterio.Framework.Construction
{
    public delegate void FuncForDisposal<TKey, T>(ILifestyled<TKey, T> lifestyled);
}
