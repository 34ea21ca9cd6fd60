namespace Flow.RaltaZo.Persistence.Configurations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Flow.RaltaZo.Domain.Configurations;
    using Flow.RaltaZo.Domain.Globalizations;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Configurations' operations.
    /// </summary>
    public interface IConfigurationsUnitOfWork
    : IUnitOfWork, IDisposable
    {
        /// <summary>
        /// A specification supporting IAppSetting operations.
        /// </summary>
        IQueryable<IAppSetting> AppSettings { get; }

        /// <summary>
        /// A specification supporting 'AppSettings' operations.
        /// </summary>
        IAppSettingsRepository AppSettingsRepository { get; }

        /// <summary>
        /// Returns all the <see cref="IAppSetting"/>.
        /// </summary>
        IEnumerable<IAppSetting> AllAppSettings(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="IAppSetting"/> by the supplied id.
        /// </summary>
        IAppSetting Find(AppSettingKey appSettingKey);

        /// <summary>
        /// Adds the supplied <see cref="IAppSetting"/> to the data store.
        /// </summary>
        IAppSetting Add(IAppSetting appSetting);

        /// <summary>
        /// Attaches the supplied <see cref="IAppSetting"/> to the data store.
        /// </summary>
        IAppSetting Attach(IAppSetting appSetting);

        /// <summary>
        /// Removes the supplied <see cref="IAppSetting"/> from the data store.
        /// </summary>
        IAppSetting Remove(IAppSetting appSetting);
    }
}
