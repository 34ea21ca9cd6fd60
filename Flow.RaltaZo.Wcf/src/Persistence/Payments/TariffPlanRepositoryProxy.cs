/*
 * Concrete proxy that passes its service client to the base class and supplies the four Convert
 * overrides the base uses to map domain requests to service messages and service responses back to
 * domain responses.
 */
using System;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments {
    public class TariffPlanRepositoryProxy : TariffPlanRepositoryProxyBase
    {
        /// <summary>
        /// The given service is stored by the base, used for every call, and closed or aborted when
        /// the proxy is disposed.
        /// </summary>
        public TariffPlanRepositoryProxy(ITariffPlanRepositoryService repositoryService)
            : base(repositoryService)
        {
        }
        protected override TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest Convert(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request) {
            throw new NotImplementedException();
        }

        protected override TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse Convert(TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeResponse response) {
            throw new NotImplementedException();
        }

        protected override TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdRequest Convert(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request) {
            throw new NotImplementedException();
        }

        protected override TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse Convert(TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse response) {
            throw new NotImplementedException();
        }
    }
}
