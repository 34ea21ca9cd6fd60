/*
 * Adapts the domain tariff plan repository to a remote service. Each public operation first
 * converts the domain request through an abstract Convert overload. When a current principal is
 * available, it stamps that principal's user token onto the converted message. It then sends the
 * message to the injected service, either directly or through a Begin/End pair wrapped in a Task,
 * and converts the service response back. Subclasses only supply the four conversions, and Dispose
 * closes or aborts the injected service as a WCF communication object, so the proxy owns the
 * service passed in.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Payments;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Persistence.Payments {
    public abstract class TariffPlanRepositoryProxyBase : ITariffPlanRepository, IDisposable {
        /// <summary>
        /// Shared by all calls; Dispose casts it to ICommunicationObject, so the service must also
        /// implement that interface or Dispose throws InvalidCastException.
        /// </summary>
        private readonly ITariffPlanRepositoryService _repositoryService;

        protected TariffPlanRepositoryProxyBase(ITariffPlanRepositoryService repositoryService) {
            _repositoryService = repositoryService;
        }

        public TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request) {
            var actualRequest = Convert(request);
            // The Lifestyle scope is disposed right after the principal is read; when no principal
            // is current, the request goes out with UserToken left null.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current()) {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadByParkingZoneIdAndTime(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse> LoadByParkingZoneIdAndTimeAsync(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request) {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current()) {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // FromAsync passes actualRequest as the Begin call's first argument, and the response
            // is converted inside the completion, so a conversion error faults the returned task,
            // while errors in request conversion or token stamping above are thrown synchronously.
            return Task<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadByParkingZoneIdAndTime,
                result => Convert(_repositoryService.EndLoadByParkingZoneIdAndTime(result)),
                actualRequest,
                null
                );
        }

        public TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request) {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current()) {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadAssemblyByTariffPlanId(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse> LoadAssemblyByTariffPlanIdAsync(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request) {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current()) {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadAssemblyByTariffPlanId,
                result => Convert(_repositoryService.EndLoadAssemblyByTariffPlanId(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Overloads are chosen by argument type: the request overloads produce service messages,
        /// the response overloads produce domain responses.
        /// </summary>
        protected abstract TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest Convert(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request);

        protected abstract TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse Convert(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse response);

        protected abstract TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest Convert(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request);

        protected abstract TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse Convert(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse response);

        public void Dispose()
        {
            var comObj = (ICommunicationObject)_repositoryService;
            // A faulted WCF object cannot be closed gracefully because Close throws
            // CommunicationObjectFaultedException, so it is aborted instead.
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
