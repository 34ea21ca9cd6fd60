/*
 * Signature of a function that builds a new instance for a key.
 */
namespace Braterio.Framework.Construction
{
    public delegate T FuncForNew<in TKey, out T>(TKey key);
}
