namespace Flow.RaltaZo.Persistence.Configurations
{
    using Braterio.Framework.Construction;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Configurations' operations.
    /// </summary>
    public interface IConfigurationsUnitOfWorkFactory
    : IFactory<IConfigurationsUnitOfWork>
    {
        /// <summary>
        /// A specification supporting 'Configurations' operations.
        /// </summary>
        IConfigurationsUnitOfWork Create(ILifestyled<string, IConnection> connection);
    }
}
