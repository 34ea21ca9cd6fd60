namespace Flow.RaltaZo.Persistence.Globalizations
{
    using Braterio.Framework.Construction;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Globalizations' operations.
    /// </summary>
    public interface IGlobalizationsUnitOfWorkFactory
    : IFactory<IGlobalizationsUnitOfWork>
    {
        /// <summary>
        /// A specification supporting 'Globalizations' operations.
        /// </summary>
        IGlobalizationsUnitOfWork Create(ILifestyled<string, IConnection> connection);
    }
}
