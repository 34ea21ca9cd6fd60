namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Binds the base class to the WCF service contract and supplies the conversions between domain
    /// messages and service message contracts.
    /// </summary>
    public class ParkingSessionHistoryRepositoryProxy : ParkingSessionHistoryRepositoryProxyBase
    {
        public ParkingSessionHistoryRepositoryProxy(IParkingSessionHistoryRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        protected override ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest Convert(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request)
        {
            return new ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest(request.Amount);
        }

        /// <summary>
        /// Passes the received list on as it is, including null when the service sent none.
        /// </summary>
        protected override ParkingSessionHistoryRepositoryGetByCurrentUserResponse Convert(ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse response)
        {
            return new ParkingSessionHistoryRepositoryGetByCurrentUserResponse(response.ParkingSessionList);
        }

        protected override ParkingSessionHistoryRepositoryServiceGetByPeriodRequest Convert(ParkingSessionHistoryRepositoryGetByPeriodRequest request)
        {
            return new ParkingSessionHistoryRepositoryServiceGetByPeriodRequest();
        }

        protected override ParkingSessionHistoryRepositoryGetByPeriodResponse Convert(ParkingSessionHistoryRepositoryServiceGetByPeriodResponse response)
        {
            return new ParkingSessionHistoryRepositoryGetByPeriodResponse();
        }
    }
}
