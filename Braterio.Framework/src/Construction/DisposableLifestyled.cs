/*
 * Wrapper whose disposal passes itself to its lifestyle's Dispose, so the lifestyle decides how
 * the instance is released.
 */
namespace Braterio.Framework.Construction
{
    public class DisposableLifestyled<TKey, T> : Lifestyled<TKey, T> where T : class
    {
	    public DisposableLifestyled(TKey key, T instance, ILifestyle<TKey, T> lifestyle) : base(key, instance, lifestyle)
	    {}

        protected override void Disposing()
        {
            Lifestyle.Dispose(this);
        }
    }
}
