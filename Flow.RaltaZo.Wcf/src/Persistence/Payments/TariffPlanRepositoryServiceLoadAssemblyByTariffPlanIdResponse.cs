/*
 * Empty WCF message contract for the assembly-by-tariff-plan response, with no body members.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments {
    [MessageContract]
    public class TariffPlanRepositoryServiceLoadAssemblyByTariffPlanIdResponse {
    }
}
