/*
 * Adapts a remote parking zone repository service to IParkingZoneRepository for a single by-id
 * lookup. Both forms convert the caller's request through an abstract Convert and stamp the
 * current principal's user token when one exists. They then call the service and convert its
 * response back, and the async form wraps the Begin/End pair with Task.Factory.FromAsync. Dispose
 * closes the service channel, or aborts it when it is faulted.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    public abstract class ParkingZoneRepositoryProxyBase : IParkingZoneRepository, System.IDisposable
    {
        private readonly IParkingZoneRepositoryService _repositoryService;

        protected ParkingZoneRepositoryProxyBase(IParkingZoneRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        protected abstract ParkingZoneRepositoryServiceLoadByIdRequest Convert(ParkingZoneRepositoryLoadByIdRequest request);

        protected abstract ParkingZoneRepositoryLoadByIdResponse Convert(ParkingZoneRepositoryServiceLoadByIdResponse response);

        public ParkingZoneRepositoryLoadByIdResponse LoadById(ParkingZoneRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            // With no current principal the request is sent without a token. A present principal
            // must have a non-null Account and UserToken.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadById(serviceRequest));
        }

        public Task<ParkingZoneRepositoryLoadByIdResponse> LoadByIdAsync(ParkingZoneRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The response is converted inside the End callback, so a failure in Convert or in the
            // service faults the returned task instead of throwing here.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadById, result => Convert(_repositoryService.EndLoadById(result)), serviceRequest, null);
        }

        public void Dispose()
        {
            // The cast throws InvalidCastException if the injected service is not also an
            // ICommunicationObject.
            var communicationObject = (System.ServiceModel.ICommunicationObject)_repositoryService;

            if (communicationObject.State == System.ServiceModel.CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }
    }

    [System.ServiceModel.MessageContract]
    public class ParkingZoneRepositoryServiceLoadByIdResponse
    {
        public ParkingZoneRepositoryServiceLoadByIdResponse()
        { }
    }
}
