namespace Flow.RaltaZo.Persistence.Contacts
{
    using Braterio.Framework.Construction;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Contacts' operations.
    /// </summary>
    public interface IContactsUnitOfWorkFactory
    : IFactory<IContactsUnitOfWork>
    {
        /// <summary>
        /// A specification supporting 'Contacts' operations.
        /// </summary>
        IContactsUnitOfWork Create(ILifestyled<string, IConnection> connection);
    }
}
