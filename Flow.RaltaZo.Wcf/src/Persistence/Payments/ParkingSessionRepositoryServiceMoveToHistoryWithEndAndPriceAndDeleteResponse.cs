using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Message contract with no body members; a reply without a fault means the move succeeded.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse
    {
    }
}
