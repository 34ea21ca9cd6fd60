/*
 * Signature of a parameterless function that yields the key for a lookup.
 */
namespace Braterio.Framework.Construction
{
    public delegate TKey FuncForKey<out TKey>();
}
