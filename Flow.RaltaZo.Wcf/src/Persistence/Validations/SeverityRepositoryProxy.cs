/*
 * Adapts a WCF severity service channel to the domain ISeverityRepository interface.
 * SeverityRepositoryProxyBase holds the channel. For each call it turns the domain request into a
 * service message through an abstract Convert, stamps that message with the current principal's
 * user token when there is one, and sends it synchronously or through the Begin/End pair. It then
 * turns the reply back through the second Convert. SeverityRepositoryProxy supplies both
 * conversions, the two message-contract classes define the wire shape, and disposing the proxy
 * closes or aborts the channel.
 */
using System;
using Flow.RaltaZo.Domain.Validations;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Security;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Flow.RaltaZo.Persistence.Validations
{
    public class SeverityRepositoryProxy : SeverityRepositoryProxyBase
    {
        public SeverityRepositoryProxy(ISeverityRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        /// <summary>
        /// Builds a new service request without reading anything from the domain request. The only
        /// value the message ever carries is the user token the base class sets afterwards.
        /// </summary>
        protected override SeverityRepositoryServiceLoadAllSeveritiesRequest Convert(SeverityRepositoryLoadAllSeveritiesRequest request)
        {
            return new SeverityRepositoryServiceLoadAllSeveritiesRequest();
        }

        protected override SeverityRepositoryLoadAllSeveritiesResponse Convert(SeverityRepositoryServiceLoadAllSeveritiesResponse response)
        {
            // The severity sequence from the reply is handed to the domain response as it arrives.
            return new SeverityRepositoryLoadAllSeveritiesResponse(response.Severities);
        }
    }

    [MessageContract]
    public class SeverityRepositoryServiceLoadAllSeveritiesRequest
    {
        /// <summary>
        /// WCF serializes this private field as the UserToken body part. It stays null unless
        /// SetUserToken is called, so a call made without a current principal sends no token.
        /// </summary>
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Nullable<Guid> _userToken;
        public Nullable<Guid> UserToken
        {
            get
            {
               return _userToken;
            }
        }
        public SeverityRepositoryServiceLoadAllSeveritiesRequest()
        {
        }
        /// <summary>
        /// This is the only way to set the token. The base proxy calls it only when a current
        /// principal exists.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Nullable<Guid>(userToken);
        }
    }

    [MessageContract]
    public class SeverityRepositoryServiceLoadAllSeveritiesResponse
    {
        /// <summary>
        /// When the reply is built in code, the constructor fills this field. As a body member, WCF
        /// writes it to and reads it from the reply message.
        /// </summary>
        [MessageBodyMember(Name = "Severities", Order = 0)]
        private readonly IEnumerable<Severity> _severities;

        public SeverityRepositoryServiceLoadAllSeveritiesResponse(IEnumerable<Severity> severities)
        {
            _severities = severities;
        }

        public SeverityRepositoryServiceLoadAllSeveritiesResponse()
        {
        }

        public IEnumerable<Severity> Severities
        {
            get
            {
                return _severities;
            }
        }
    }

    public abstract class SeverityRepositoryProxyBase : ISeverityRepository, IDisposable
    {

        /// <summary>
        /// The proxy owns this channel: Dispose closes or aborts it. It must not be shared with
        /// code that keeps using it after the proxy is disposed.
        /// </summary>
        private readonly ISeverityRepositoryService _repositoryService;

        protected SeverityRepositoryProxyBase(ISeverityRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        public SeverityRepositoryLoadAllSeveritiesResponse LoadAllSeverities(SeverityRepositoryLoadAllSeveritiesRequest request)
        {
            var severityRepositoryServiceLoadAllSeveritiesRequest = Convert(request);
            // The principal scope is disposed right after the token is read, so the service call
            // below runs outside it. With no current principal, the request goes out with a null
            // token.
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    severityRepositoryServiceLoadAllSeveritiesRequest.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }
            var severityRepositoryServiceLoadAllSeveritiesResponse = _repositoryService.LoadAllSeverities(severityRepositoryServiceLoadAllSeveritiesRequest);
            return Convert(severityRepositoryServiceLoadAllSeveritiesResponse);
        }
        /// <summary>
        /// The request is built and stamped on the calling thread before any asynchronous work
        /// starts, just as in the synchronous method.
        /// </summary>
        public Task<SeverityRepositoryLoadAllSeveritiesResponse> LoadAllSeveritiesAsync(SeverityRepositoryLoadAllSeveritiesRequest request)
        {
            var severityRepositoryServiceLoadAllSeveritiesRequest = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    severityRepositoryServiceLoadAllSeveritiesRequest.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }
            // FromAsync calls BeginLoadAllSeverities with the request and a null state. The lambda
            // runs when the call completes and converts the reply, so the task's result is already
            // the domain response. An exception thrown by EndLoadAllSeverities becomes the task's
            // exception.
            return Task.Factory.FromAsync<SeverityRepositoryServiceLoadAllSeveritiesRequest, SeverityRepositoryLoadAllSeveritiesResponse>(
                new Func<SeverityRepositoryServiceLoadAllSeveritiesRequest, AsyncCallback, object, IAsyncResult>(_repositoryService.BeginLoadAllSeverities),
                new Func<IAsyncResult, SeverityRepositoryLoadAllSeveritiesResponse>(
                    result => Convert(_repositoryService.EndLoadAllSeverities(result))
                    ),
                severityRepositoryServiceLoadAllSeveritiesRequest,
                null
                );
        }

        /// <summary>
        /// The cast throws InvalidCastException if the service object is not a WCF communication
        /// object. Closing a faulted channel throws, so a faulted channel is aborted. Any other
        /// state gets a graceful Close.
        /// </summary>
        public void Dispose()
        {
            var communicationObject = (ICommunicationObject)_repositoryService;
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }

        /// <summary>
        /// These two Convert overloads are told apart by parameter type. A derived class must
        /// supply both, one for each direction of the call.
        /// </summary>
        protected abstract SeverityRepositoryServiceLoadAllSeveritiesRequest Convert(SeverityRepositoryLoadAllSeveritiesRequest request);

        protected abstract SeverityRepositoryLoadAllSeveritiesResponse Convert(SeverityRepositoryServiceLoadAllSeveritiesResponse response);
    }
}
