namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the MoveToHistoryWithEndAndPriceAndDelete method
    /// </summary>
    public class ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse
    {
    }
}
