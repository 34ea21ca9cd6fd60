namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries no values; returning is the only result.
    /// </summary>
    public class ParkingSessionLogicPayClosedParkingSessionsResponse
    {
        public ParkingSessionLogicPayClosedParkingSessionsResponse()
        {
        }
    }
}
