using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  /// <summary>
  /// Carries the meter key. Guid.Empty is not rejected.
  /// </summary>
  public class ParkingMeterRepositoryLoadByIdRequest
  {
    private Guid _parkingMeterId;

    public ParkingMeterRepositoryLoadByIdRequest(Guid parkingMeterId)
    {
      _parkingMeterId = parkingMeterId;
    }

    public Guid ParkingMeterId {
      get { return _parkingMeterId; }
    }
  }
}
