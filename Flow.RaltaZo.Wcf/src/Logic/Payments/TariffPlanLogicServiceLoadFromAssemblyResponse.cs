/*
 * Reply contract with no body members, so it carries no data back.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class TariffPlanLogicServiceLoadFromAssemblyResponse
    {
        public TariffPlanLogicServiceLoadFromAssemblyResponse()
        {
        }
    }
}
