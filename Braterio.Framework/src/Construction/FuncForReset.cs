/*
 * Signature of a function that returns a replacement lifestyle.
 */
namespace Braterio.Framework.Construction
{
    public delegate ILifestyle<TKey, T> FuncForReset<TKey, T>();
}
