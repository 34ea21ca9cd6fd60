/*
 * Holds one integer amount, set only by the constructor and read back through Amount; no range
 * check is applied, so zero or negatives pass.
 */
namespace Flow.RaltaZo.Persistence.Payments
{
  public class ParkingSessionHistoryRepositoryGetByCurrentUserRequest
  {
    private int _amount;

    public ParkingSessionHistoryRepositoryGetByCurrentUserRequest(int amount)
    {
      _amount = amount;
    }

    public int Amount
    {
      get
      {
        return _amount;
      }
    }
  }
}
