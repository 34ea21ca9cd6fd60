namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the command class to load the parking sessions by invoice date, invoice reference and parking session state
    /// </summary>
    public class ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse
    {
    }
}
