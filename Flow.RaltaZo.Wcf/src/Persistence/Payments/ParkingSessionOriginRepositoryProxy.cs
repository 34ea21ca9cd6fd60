namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Binds the base class to the WCF service contract and supplies the conversions between domain
    /// messages and service message contracts.
    /// </summary>
    public class ParkingSessionOriginRepositoryProxy : ParkingSessionOriginRepositoryProxyBase
    {
        public ParkingSessionOriginRepositoryProxy(IParkingSessionOriginRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        protected override ParkingSessionOriginRepositoryServiceLoadAllRequest Convert(ParkingSessionOriginRepositoryLoadAllRequest request)
        {
            return new ParkingSessionOriginRepositoryServiceLoadAllRequest();
        }

        protected override ParkingSessionOriginRepositoryLoadAllResponse Convert(ParkingSessionOriginRepositoryServiceLoadAllResponse response)
        {
            return new ParkingSessionOriginRepositoryLoadAllResponse(response.ParkingSessionOrigins);
        }
    }
}
