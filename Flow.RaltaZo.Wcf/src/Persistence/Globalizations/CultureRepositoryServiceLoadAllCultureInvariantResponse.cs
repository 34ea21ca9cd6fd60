/*
 * Defines an empty message contract used as the reply of the culture-invariant load.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    [MessageContract]
    public class CultureRepositoryServiceLoadAllCultureInvariantResponse
    {
    }
}
