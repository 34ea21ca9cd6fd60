/*
 * Request type with no fields or constructor arguments; it carries no data to the query.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadWithParkingSessionByCredentialsRequest
    {
    }
}
