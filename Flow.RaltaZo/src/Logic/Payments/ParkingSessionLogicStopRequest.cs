namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries no values: the session to stop is the signed-in user's.
    /// </summary>
    public class ParkingSessionLogicStopRequest
    {
        public ParkingSessionLogicStopRequest()
        {
        }
    }
}
