namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries no values: the session checked is the signed-in user's.
    /// </summary>
    public class ParkingSessionLogicCheckCurrentRequest
    {
        public ParkingSessionLogicCheckCurrentRequest()
        {
        }
    }
}
