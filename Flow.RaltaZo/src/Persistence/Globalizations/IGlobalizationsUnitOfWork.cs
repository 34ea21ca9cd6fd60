namespace Flow.RaltaZo.Persistence.Globalizations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Flow.RaltaZo.Domain.Globalizations;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Globalizations' operations.
    /// </summary>
    public interface IGlobalizationsUnitOfWork
    : IUnitOfWork, IDisposable
    {
        /// <summary>
        /// A specification supporting ICulture operations.
        /// </summary>
        IQueryable<ICulture> Cultures { get; }

        /// <summary>
        /// A specification supporting 'Culture' operations.
        /// </summary>
        ICultureRepository CultureRepository { get; }

        /// <summary>
        /// Returns all the <see cref="ICulture"/>.
        /// </summary>
        IEnumerable<ICulture> AllCultures(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="ICulture"/> by the supplied id.
        /// </summary>
        ICulture Find(CultureKey cultureKey);

        /// <summary>
        /// Adds the supplied <see cref="ICulture"/> to the data store.
        /// </summary>
        ICulture Add(ICulture culture);

        /// <summary>
        /// Attaches the supplied <see cref="ICulture"/> to the data store.
        /// </summary>
        ICulture Attach(ICulture culture);

        /// <summary>
        /// Removes the supplied <see cref="ICulture"/> from the data store.
        /// </summary>
        ICulture Remove(ICulture culture);
    }
}
