namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using Domain.Contacts;

    [MessageContract]
    public class ParkingOperatorRepositoryServiceLoadByIdResponse
    {
        /// <summary>
        /// ParkingOperator is null if the body has no element named "ParkingOperator".
        /// </summary>
        [MessageBodyMember(Name = "ParkingOperator", Order = 0)]
        private readonly ParkingOperator _parkingOperator;

        #region Constructors

        public ParkingOperatorRepositoryServiceLoadByIdResponse(ParkingOperator parkingOperator)
        {
            _parkingOperator = parkingOperator;
        }

        /// <summary>
        /// This constructor is required for deserialization. ParkingOperator stays null until the
        /// body is read.
        /// </summary>
        public ParkingOperatorRepositoryServiceLoadByIdResponse()
        {
        }

        #endregion

        #region Properties

        public ParkingOperator ParkingOperator
        {
            get { return _parkingOperator; }
        }

        #endregion
    }
}
