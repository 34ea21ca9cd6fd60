/*
 * Implements the app-settings repository on the client side by calling a WCF service. The base
 * proxy turns a domain request into a service request through an abstract Convert, which the
 * concrete proxy supplies. It then copies the current principal's user token onto that request and
 * calls the service, either blocking or through the Begin/End pair. Finally it converts the
 * service response back to the domain type. AppSettingsRepositoryServiceProxy is the ClientBase
 * used as the service; its private channel routes calls by operation name. Disposing either proxy
 * aborts a faulted channel and closes a healthy one.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;



namespace Flow.RaltaZo.Persistence.Configurations
{
    #region AppSettingsRepositoryProxy
    /// <summary>
    /// Supplies the two conversions that the base proxy calls before and after each service call.
    /// </summary>
    public class AppSettingsRepositoryProxy : AppSettingsRepositoryProxyBase
    {
        public AppSettingsRepositoryProxy(IAppSettingsRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        protected override AppSettingsRepositoryServiceLoadAllAppSettingsRequest Convert(AppSettingsRepositoryLoadAllAppSettingsRequest request)
        {
            // The domain request's contents are not read, so every call sends a fresh service
            // request built with the parameterless constructor.
            return new AppSettingsRepositoryServiceLoadAllAppSettingsRequest();
        }

        protected override AppSettingsRepositoryLoadAllAppSettingsResponse Convert(AppSettingsRepositoryServiceLoadAllAppSettingsResponse response)
        {
            // Passes the same list reference on, which is null if the reply held no settings.
            return new AppSettingsRepositoryLoadAllAppSettingsResponse(response.AppSettings);
        }
    }

    /// <summary>
    /// Reply contract with a single body member that holds the list of settings.
    /// </summary>
    [MessageContract]
    public class AppSettingsRepositoryServiceLoadAllAppSettingsResponse
    {
        [MessageBodyMember(Name = "AppSettings", Order = 0)]
        private readonly List<AppSetting> _appSettings;

        public AppSettingsRepositoryServiceLoadAllAppSettingsResponse(List<AppSetting> appSettings)
        {
            _appSettings = appSettings;
        }

        /// <summary>
        /// Used on deserialization; AppSettings stays null until the body is read.
        /// </summary>
        public AppSettingsRepositoryServiceLoadAllAppSettingsResponse()
        {
        }

        public List<AppSetting> AppSettings
        {
            get { return _appSettings; }
        }
    }

    /// <summary>
    /// Handles the call sequence; subclasses only map between the domain and service message types.
    /// </summary>
    public abstract class AppSettingsRepositoryProxyBase : IAppSettingsRepository, IDisposable
    {
        /// <summary>
        /// Dispose casts this field to ICommunicationObject, so it must be a WCF client or channel
        /// such as AppSettingsRepositoryServiceProxy, or the cast throws.
        /// </summary>
        private readonly IAppSettingsRepositoryService _repositoryService;

        protected abstract AppSettingsRepositoryServiceLoadAllAppSettingsRequest Convert(AppSettingsRepositoryLoadAllAppSettingsRequest request);
        protected abstract AppSettingsRepositoryLoadAllAppSettingsResponse Convert(AppSettingsRepositoryServiceLoadAllAppSettingsResponse response);

        protected AppSettingsRepositoryProxyBase(IAppSettingsRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        public AppSettingsRepositoryLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryLoadAllAppSettingsRequest request)
        {
            var serviceRequest = Convert(request);

            // The token is copied into the request before the lifestyle scope is disposed. When no
            // principal is current, the request goes out without a token.
            using (var lifestyleSupport = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyleSupport.Instance != null) serviceRequest.SetUserToken(lifestyleSupport.Instance.Account.UserToken.Value);
            }

            // Blocks until the service replies.
            var serviceResponse = _repositoryService.LoadAllAppSettings(serviceRequest);

            return Convert(serviceResponse);
        }

        public Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync(AppSettingsRepositoryLoadAllAppSettingsRequest request)
        {
            var serviceRequest = Convert(request);

            using (var lifestyleSupport = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyleSupport.Instance != null) serviceRequest.SetUserToken(lifestyleSupport.Instance.Account.UserToken.Value);
            }


            // FromAsync wraps the Begin/End pair. The conversion runs inside the end callback, so
            // a service fault or a conversion error surfaces as a faulted task, while the token is
            // already set on the caller's thread.
            return Task<AppSettingsRepositoryLoadAllAppSettingsResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadAllAppSettings,
                result => Convert(_repositoryService.EndLoadAllAppSettings(result)),
                serviceRequest,
                null
            );
        }

        /// <summary>
        /// Close on a faulted channel throws, so a faulted channel is aborted instead.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject communicationObject = (ICommunicationObject)_repositoryService;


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
    #endregion

    #region AppSettingsRepositoryServiceProxy
    public class AppSettingsRepositoryServiceProxy : ClientBase<IAppSettingsRepositoryService>,
                                                     IAppSettingsRepositoryService
    {
        /// <summary>
        /// A hand-written channel whose calls go through ChannelBase.BeginInvoke and EndInvoke,
        /// keyed by the operation name.
        /// </summary>
        private class AppSettingsRepositoryServiceChannel : ChannelBase<IAppSettingsRepositoryService>, IAppSettingsRepositoryService
        {
            public AppSettingsRepositoryServiceChannel(
                ClientBase<IAppSettingsRepositoryService> client)
                : base(client)
            {
            }

            public AppSettingsRepositoryServiceLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryServiceLoadAllAppSettingsRequest request)
            {
                // The synchronous call blocks on the task's Result, so any error reaches the
                // caller wrapped in an AggregateException.
                return Task<AppSettingsRepositoryServiceLoadAllAppSettingsResponse>.Factory.FromAsync(
                    BeginLoadAllAppSettings,
                    result => EndLoadAllAppSettings(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadAllAppSettings(
                AppSettingsRepositoryServiceLoadAllAppSettingsRequest request,
                AsyncCallback callback, object asyncState)
            {
                // The name string must match the contract's operation name, and the request is
                // passed as the only argument.
                return base.BeginInvoke("LoadAllAppSettings", new object[] { request }, callback, asyncState);
            }

            public AppSettingsRepositoryServiceLoadAllAppSettingsResponse EndLoadAllAppSettings(IAsyncResult result)
            {
                // An empty out-argument array is passed because the operation has no out
                // parameters; the returned object is cast to the response type.
                return (AppSettingsRepositoryServiceLoadAllAppSettingsResponse)(EndInvoke("LoadAllAppSettings", new object[0], result));
            }
        }

        public AppSettingsRepositoryServiceProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Makes ClientBase use the custom channel above for Channel.
        /// </summary>
        protected override IAppSettingsRepositoryService CreateChannel()
        {
            return new AppSettingsRepositoryServiceChannel(this);
        }

        public AppSettingsRepositoryServiceLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryServiceLoadAllAppSettingsRequest request)
        {
            // Every operation is forwarded to the channel created by CreateChannel.
            return base.Channel.LoadAllAppSettings(request);
        }

        public System.IAsyncResult BeginLoadAllAppSettings(AppSettingsRepositoryServiceLoadAllAppSettingsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLoadAllAppSettings(request, callback, asyncState);
        }

        public AppSettingsRepositoryServiceLoadAllAppSettingsResponse EndLoadAllAppSettings(System.IAsyncResult result)
        {
            return base.Channel.EndLoadAllAppSettings(result);
        }

        /// <summary>
        /// Uses the same faulted-or-closed rule as the base proxy's Dispose, applied to this client
        /// itself.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject communicationObject = this;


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
    #endregion


}
