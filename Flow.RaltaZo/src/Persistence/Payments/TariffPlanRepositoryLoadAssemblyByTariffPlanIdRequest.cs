using System;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request class for load assembly by tariff plan id in the tariff plan repository
    /// </summary>
    public class TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest
    {
        /// <summary>
        /// The Id of the tariff plan which is of interrest
        /// </summary>
        private Guid _tariffPlanId;

        /// <summary>
        /// Constructor for the request for the tariff plan repository
        /// </summary>
        /// <param name="tariffPlanId">The tariff plan id</param>
        public TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(Guid tariffPlanId)
        {
            // An empty Guid is accepted here; any lookup is left to the repository.
            this._tariffPlanId = tariffPlanId;
        }

        /// <summary>
        /// Getter for the Id of the tariff plan
        /// </summary>
        public Guid TariffPlanId { get { return _tariffPlanId; } }
    }
}
