/*
 * Wrapper whose disposal does nothing, so a shared instance stays alive for its other holders.
 */
namespace Braterio.Framework.Construction
{
    public class NonDisposableLifestyled<TKey, T> : Lifestyled<TKey, T> where T : class
    {
	    public NonDisposableLifestyled(TKey key, T instance, ILifestyle<TKey, T> lifestyle) : base(key, instance, lifestyle)
	    {}

        protected override void Disposing()
        {}
    }
}
