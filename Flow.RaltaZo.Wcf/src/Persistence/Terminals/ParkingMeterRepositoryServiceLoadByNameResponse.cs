/*
 * Declares a WCF message contract, with only a public parameterless constructor, for a parking
 * meter by-name service response.
 */
namespace Flow.RaltaZo.Persistence.Terminals
{
    using System.ServiceModel;

    [MessageContract]
    public class ParkingMeterRepositoryServiceLoadByNameResponse
    {
        public ParkingMeterRepositoryServiceLoadByNameResponse()
        { }
    }
}
