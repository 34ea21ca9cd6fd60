namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request for the command class to load the parking session by license plate and parking zone name
    /// </summary>
    public class ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest
    {
    }
}
