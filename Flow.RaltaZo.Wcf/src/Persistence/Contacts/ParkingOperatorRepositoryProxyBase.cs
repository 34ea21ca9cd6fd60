/*
 * Client-side parking operator repository that loads one operator through an injected WCF service.
 * Each load converts the domain request to a service message, writes the current principal's user
 * token onto it when there is a principal, calls the service and converts the reply back. LoadById
 * blocks on the call, while LoadByIdAsync wraps the service's Begin/End pair in a task. Both use
 * the same service object, which Dispose then closes or aborts.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    /// <summary>
    /// Base for the parking operator proxies. ParkingOperatorRepositoryProxy overrides nothing, so
    /// the mapping between domain and service messages is done here; this class also adds the user
    /// token and manages the channel.
    /// </summary>
    public abstract class ParkingOperatorRepositoryProxyBase : IParkingOperatorRepository, System.IDisposable
    {
        /// <summary>
        /// Typed as the service contract, but Dispose also treats it as an ICommunicationObject;
        /// that cast throws InvalidCastException if the injected object is not one.
        /// </summary>
        private readonly IParkingOperatorRepositoryService _repositoryService;

        protected ParkingOperatorRepositoryProxyBase(IParkingOperatorRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// The service request has no member for the operator id, so only a fresh request is built.
        /// </summary>
        protected virtual ParkingOperatorRepositoryServiceLoadByIdRequest Convert(ParkingOperatorRepositoryLoadByIdRequest request)
        {
            return new ParkingOperatorRepositoryServiceLoadByIdRequest();
        }

        /// <summary>
        /// Only the operator is copied out of the reply, so a reply whose body had no
        /// ParkingOperator element yields a domain response holding null.
        /// </summary>
        protected virtual ParkingOperatorRepositoryLoadByIdResponse Convert(ParkingOperatorRepositoryServiceLoadByIdResponse response)
        {
            return new ParkingOperatorRepositoryLoadByIdResponse(response.ParkingOperator);
        }

        public ParkingOperatorRepositoryLoadByIdResponse LoadById(ParkingOperatorRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            // The token is read and written before the using block disposes the lifestyle handle.
            // The token is set after Convert, so it replaces any token that Convert set whenever a
            // principal exists.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadById(serviceRequest));
        }

        public Task<ParkingOperatorRepositoryLoadByIdResponse> LoadByIdAsync(ParkingOperatorRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // FromAsync calls BeginLoadById with serviceRequest straight away. When the reply
            // arrives, the end delegate calls EndLoadById and then Convert, so an exception in
            // either faults the returned task.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadById, result => Convert(_repositoryService.EndLoadById(result)), serviceRequest, null);
        }

        public void Dispose()
        {
            var communicationObject = (ICommunicationObject)_repositoryService;

            // Close on a faulted WCF channel throws, so a faulted channel is aborted; every other
            // state gets the graceful Close.
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }
    }
}
