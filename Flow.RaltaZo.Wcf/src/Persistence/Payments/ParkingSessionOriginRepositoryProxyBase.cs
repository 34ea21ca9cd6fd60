using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client-side parking session origin repository that adds the current user's token to each request and
    /// converts between domain messages and service messages; subclasses supply the conversions. The
    /// injected service must also be an ICommunicationObject, because Dispose casts it.
    /// </summary>
    public abstract class ParkingSessionOriginRepositoryProxyBase : IParkingSessionOriginRepository, IDisposable
    {
        private readonly IParkingSessionOriginRepositoryService _repositoryService;

        protected ParkingSessionOriginRepositoryProxyBase(IParkingSessionOriginRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        public ParkingSessionOriginRepositoryLoadAllResponse LoadAll(ParkingSessionOriginRepositoryLoadAllRequest request)
        {
            var actualRequest = Convert(request);
            // With no current principal, the request goes out without a token.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadAll(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<ParkingSessionOriginRepositoryLoadAllResponse> LoadAllAsync(ParkingSessionOriginRepositoryLoadAllRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // Response conversion runs inside the End delegate, so a failure there faults the
            // returned task.
            return Task<ParkingSessionOriginRepositoryLoadAllResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadAll,
                result => Convert(_repositoryService.EndLoadAll(result)),
                actualRequest,
                null
                );
        }

        protected abstract ParkingSessionOriginRepositoryServiceLoadAllRequest Convert(ParkingSessionOriginRepositoryLoadAllRequest request);

        protected abstract ParkingSessionOriginRepositoryLoadAllResponse Convert(ParkingSessionOriginRepositoryServiceLoadAllResponse response);

        public void Dispose()
        {
            // Close throws on a faulted channel, so a faulted one is aborted instead.
            var comObj = (ICommunicationObject)_repositoryService;
            if (comObj.State == CommunicationState.Faulted)
            {
                comObj.Abort();
            }
            else
            {
                comObj.Close();
            }
        }
    }
}
