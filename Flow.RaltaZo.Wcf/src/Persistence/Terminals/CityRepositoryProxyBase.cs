/*
 * Adapts a remote city repository service to the ICityRepository contract. Each of the three
 * lookups, in its sync and async form, follows the same path. An abstract Convert turns the
 * caller's request into a service request, and the current principal's user token, if there is
 * one, is stamped on it. The service is then called, and a second Convert maps the service
 * response back. Subclasses supply only the six conversions. The proxy owns the service channel
 * and shuts it down in Dispose, so disposal should follow the last call.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    public abstract class CityRepositoryProxyBase : ICityRepository, System.IDisposable
    {
        /// <summary>
        /// Channel to the remote service. Dispose requires it to also implement
        /// ICommunicationObject, or the cast there throws InvalidCastException.
        /// </summary>
        private readonly ICityRepositoryService _repositoryService;

        protected CityRepositoryProxyBase(ICityRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// The Convert overloads are chosen by argument type and come in request/response pairs per
        /// operation. A request conversion must return a non-null service request, because the user
        /// token is set on it right after.
        /// </summary>
        protected abstract CityRepositoryServiceLoadByCountryIdRequest Convert(CityRepositoryLoadByCountryIdRequest request);

        protected abstract CityRepositoryLoadByCountryIdResponse Convert(CityRepositoryServiceLoadByCountryIdResponse response);

        protected abstract CityRepositoryServiceLoadDefaultByCountryRequest Convert(CityRepositoryLoadDefaultByCountryRequest request);

        protected abstract CityRepositoryLoadDefaultByCountryResponse Convert(CityRepositoryServiceLoadDefaultByCountryResponse response);

        protected abstract CityRepositoryServiceLoadByIdRequest Convert(CityRepositoryLoadByIdRequest request);

        protected abstract CityRepositoryLoadByIdResponse Convert(CityRepositoryServiceLoadByIdResponse response);

        public CityRepositoryLoadByCountryIdResponse LoadByCountryId(CityRepositoryLoadByCountryIdRequest request)
        {
            var serviceRequest = Convert(request);

            // The token is read from the current principal, and the lifestyle handle is disposed
            // before the service is called. With no principal the request goes out without a
            // token. When a principal is present, its Account and UserToken must be non-null.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadByCountryId(serviceRequest));
        }

        public Task<CityRepositoryLoadByCountryIdResponse> LoadByCountryIdAsync(CityRepositoryLoadByCountryIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The token is set on the calling thread before FromAsync starts the Begin call. The
            // End call and the response conversion run in the completion callback, so an exception
            // from the service or from Convert faults the returned task.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadByCountryId, result => Convert(_repositoryService.EndLoadByCountryId(result)), serviceRequest, null);
        }

        public CityRepositoryLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryLoadDefaultByCountryRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadDefaultByCountry(serviceRequest));
        }

        public Task<CityRepositoryLoadDefaultByCountryResponse> LoadDefaultByCountryAsync(CityRepositoryLoadDefaultByCountryRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginLoadDefaultByCountry, result => Convert(_repositoryService.EndLoadDefaultByCountry(result)), serviceRequest, null);
        }

        public CityRepositoryLoadByIdResponse LoadById(CityRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadById(serviceRequest));
        }

        public Task<CityRepositoryLoadByIdResponse> LoadByIdAsync(CityRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginLoadById, result => Convert(_repositoryService.EndLoadById(result)), serviceRequest, null);
        }

        /// <summary>
        /// A faulted channel is aborted rather than closed, since Close on a faulted WCF
        /// communication object throws. Every other state goes through a graceful Close.
        /// </summary>
        public void Dispose()
        {
            var communicationObject = (System.ServiceModel.ICommunicationObject) _repositoryService;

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

    /// <summary>
    /// WCF message contract returned by the service's by-id operations and handed to the matching
    /// Convert overload. It declares no header or body members.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class CityRepositoryServiceLoadByIdResponse
    {
        public CityRepositoryServiceLoadByIdResponse()
        {
        }
    }
}
