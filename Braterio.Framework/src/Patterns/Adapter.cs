namespace Braterio.Framework.Patterns
{
    /// <summary>
    /// Adapter pattern that can be inherited to create a generalized adapter that is type constrained to the adapted type.
    /// Useful when you have to adapt multiple object interfaces that need to be adapted.
    /// </summary>
    /// <typeparam name="T">An interface that the inheriting class should adapt to</typeparam>
    public class Adapter<T>
    {
        private readonly T _adapted;

        /// <summary>
        /// The constructor and getter are protected, so only derived adapters can create one or
        /// reach the wrapped object.
        /// </summary>
        protected Adapter(T adapted)
        {
            _adapted = adapted;
        }

        protected T Adapted
        {
            get { return _adapted; }
        }
    }
}
