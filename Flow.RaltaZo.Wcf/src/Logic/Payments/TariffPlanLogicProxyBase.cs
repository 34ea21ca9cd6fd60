/*
 * Implements ITariffPlanLogic over a WCF service. Each call converts the logic request with the
 * subclass's Convert, stamps it with the current principal's user token when a principal is in
 * scope, sends it either synchronously or through Begin/End, and converts the reply back. Dispose
 * releases the underlying channel, closing it or aborting it if it has faulted.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Logic.Payments
{
    public abstract class TariffPlanLogicProxyBase : ITariffPlanLogic, IDisposable
    {
        private readonly ITariffPlanLogicService _logicService;


        protected abstract TariffPlanLogicServiceLoadFromAssemblyRequest Convert(TariffPlanLogicLoadFromAssemblyRequest request);
        protected abstract TariffPlanLogicLoadFromAssemblyResponse Convert(TariffPlanLogicServiceLoadFromAssemblyResponse response);

        protected TariffPlanLogicProxyBase(ITariffPlanLogicService logicService)
        {
            _logicService = logicService;
        }

        public TariffPlanLogicLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicLoadFromAssemblyRequest request)
        {
            var wcfRequest = Convert(request);

            // The token is copied into the request inside the lifestyle scope, and the scope is
            // disposed before the call is sent. When no principal is present, the request goes out
            // with a null token.
            using (var lifestyled = Lifestyle<String, IPrincipal>.Current())
            {
                if (lifestyled.Instance != null)
                {
                    wcfRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
                }
            }

            var wcfResponse = _logicService.LoadFromAssembly(wcfRequest);
            return Convert(wcfResponse);
        }

        public Task<TariffPlanLogicLoadFromAssemblyResponse> LoadFromAssemblyAsync(TariffPlanLogicLoadFromAssemblyRequest request)
        {
            var wcfRequest = Convert(request);

            // The token is stamped on the calling thread before FromAsync starts, so the async
            // path takes the same principal that the sync path would.
            using (var lifestyled = Lifestyle<String, IPrincipal>.Current())
            {
                if (lifestyled.Instance != null)
                {
                    wcfRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
                }
            }

            // FromAsync calls BeginLoadFromAssembly with the request as its argument. The callback
            // ends the call and converts the reply once the operation completes.
            return Task<TariffPlanLogicLoadFromAssemblyResponse>.Factory.FromAsync(_logicService.BeginLoadFromAssembly, result =>
            {
                var wcfResponse = _logicService.EndLoadFromAssembly(result);
                return Convert(wcfResponse);
            }, wcfRequest, null);
        }

        public void Dispose()
        {
            // The service object must also be a WCF communication object, or this cast throws. A
            // faulted channel is aborted because Close on a faulted channel throws.
            var client = (ICommunicationObject) _logicService;
            if (client.State == CommunicationState.Faulted)
                client.Abort();
            else
                client.Close();
        }
    }
}
