/*
 * Forwards three parking-meter lookups to an injected WCF service contract, each in a blocking and
 * a task-based form. Every call turns the caller's request into a service message through an
 * abstract Convert overload that a subclass supplies. It then attaches the current principal's
 * user token when one exists, invokes the service, and converts the reply back with the matching
 * overload. All calls share the one service channel, and Dispose closes or aborts it.
 */
namespace Flow.RaltaZo.Logic.Terminals
{
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Braterio.Framework.Construction;

    public abstract class ParkingMeterLogicProxyBase : IParkingMeterLogic, IDisposable
    {
        /// <summary>
        /// Dispose casts this to ICommunicationObject, so the service must also be a WCF
        /// communication object. The field is never replaced after construction.
        /// </summary>
        private readonly IParkingMeterLogicService _logicService;

        #region Constructors

        /// <summary>
        /// The service is not null-checked; a null service fails at the first call.
        /// </summary>
        protected ParkingMeterLogicProxyBase(IParkingMeterLogicService logicService)
        {
            _logicService = logicService;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Blocking path: it calls the service on the calling thread, and nothing here catches
        /// service faults, so they reach the caller.
        /// </summary>
        public ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse LocateNearestWithTarifPlanByGeoLocation(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request)
        {
            var req = Convert(request);

            // The lifestyle scope is disposed as soon as the token is copied. When no principal is
            // current, the request is sent with UserToken left null.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            var resp = _logicService.LocateNearestWithTarifPlanByGeoLocation(req);
            return Convert(resp);
        }

        public Task<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse> LocateNearestWithTarifPlanByGeoLocationAsync(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request)
        {
            // An exception from this conversion or from the token lookup is thrown directly to the
            // caller instead of being placed on the returned task.
            var req = Convert(request);

            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            // FromAsync calls the Begin method at once with req, so the token must already be set
            // before this line. The reply is converted inside the end callback, so an exception
            // from End or from Convert faults the returned task.
            return Task.Factory.FromAsync(_logicService.BeginLocateNearestWithTarifPlanByGeoLocation, result => Convert(_logicService.EndLocateNearestWithTarifPlanByGeoLocation(result)), req, null);
        }

        public ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse FindDefaultWithTariffPlanByCity(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request)
        {
            var req = Convert(request);

            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            var resp = _logicService.FindDefaultWithTariffPlanByCity(req);
            return Convert(resp);
        }

        public Task<ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse> FindDefaultWithTariffPlanByCityAsync(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request)
        {
            var req = Convert(request);

            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            return Task.Factory.FromAsync(_logicService.BeginFindDefaultWithTariffPlanByCity, result => Convert(_logicService.EndFindDefaultWithTariffPlanByCity(result)), req, null);
        }

        public ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse LoadWithTariffPlanByParkingMeterId(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request)
        {
            var req = Convert(request);

            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            var resp = _logicService.LoadWithTariffPlanByParkingMeterId(req);
            return Convert(resp);
        }

        public Task<ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse> LoadWithTariffPlanByParkingMeterIdAsync(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request)
        {
            var req = Convert(request);

            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
                if (lifestyled.Instance != null)
                    req.SetUserToken(lifestyled.Instance.Account.UserToken.Value);

            return Task.Factory.FromAsync(_logicService.BeginLoadWithTariffPlanByParkingMeterId, result => Convert(_logicService.EndLoadWithTariffPlanByParkingMeterId(result)), req, null);
        }

        /// <summary>
        /// Close on a faulted WCF channel throws, so a faulted channel is aborted instead. In any
        /// other state it goes through Close, which can itself throw on a timeout or communication
        /// error.
        /// </summary>
        public void Dispose()
        {
            // Throws InvalidCastException when the injected service is not a communication object.
            var communicationObject = (ICommunicationObject)_logicService;

            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
                return;
            }
            
            communicationObject.Close();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Each request overload must return a new, non-null message, because the caller
        /// immediately calls SetUserToken on it.
        /// </summary>
        protected abstract ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest Convert(ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest request);
        protected abstract ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse Convert(ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse response);
        protected abstract ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest Convert(ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest request);
        protected abstract ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse Convert(ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse response);
        protected abstract ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest Convert(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest request);
        protected abstract ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse Convert(ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse response);

        #endregion
    }
}
