// Stands in for the parking service: the repositories of the lists the app loads at start (app
// settings, cultures, severities), over the in-memory store.
using System.Linq;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Persistence.Configurations;
using Flow.RaltaZo.Persistence.Globalizations;
using Flow.RaltaZo.Persistence.Validations;
using RaltaZoServer.Store;

namespace RaltaZoServer.Persistence
{
    public sealed class AppSettingsRepository : AppSettingsRepositoryBase
    {
        private readonly DataStore _store;

        public AppSettingsRepository(DataStore store)
        {
            _store = store;
        }

        public override AppSettingsRepositoryLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryLoadAllAppSettingsRequest request)
        {
            return new AppSettingsRepositoryLoadAllAppSettingsResponse(_store.AppSettings.All().Cast<AppSetting>().ToList());
        }
    }

    public sealed class CultureRepository : CultureRepositoryBase
    {
        private readonly DataStore _store;

        public CultureRepository(DataStore store)
        {
            _store = store;
        }

        public override CultureRepositoryLoadAllResponse LoadAll(CultureRepositoryLoadAllRequest request)
        {
            return new CultureRepositoryLoadAllResponse(_store.Cultures.All().Cast<Culture>().ToList());
        }

        /// <summary>The request carries nothing and the response holds no rows.</summary>
        public override CultureRepositoryLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryLoadAllCultureInvariantRequest request)
        {
            return new CultureRepositoryLoadAllCultureInvariantResponse();
        }
    }

    public sealed class SeverityRepository : SeverityRepositoryBase
    {
        private readonly DataStore _store;

        public SeverityRepository(DataStore store)
        {
            _store = store;
        }

        public override SeverityRepositoryLoadAllSeveritiesResponse LoadAllSeverities(SeverityRepositoryLoadAllSeveritiesRequest request)
        {
            return new SeverityRepositoryLoadAllSeveritiesResponse(_store.Severities.All().Cast<Severity>().ToList());
        }
    }
}
