/*
 * Request for LoadByName: the meter name string, stored unchanged, so its case and whitespace are
 * whatever the caller supplied.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadByNameRequest
  {
    private string _parkingMeterName;

    public ParkingMeterRepositoryLoadByNameRequest(string parkingMeterName)
    {
      _parkingMeterName = parkingMeterName;
    }

    public string ParkingMeterName {
      get { return _parkingMeterName; }
    }
  }
}
