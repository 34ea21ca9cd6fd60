namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;

    using Flow.RaltaZo.Domain.Contacts;
    using Flow.RaltaZo.Domain.Validations;

    /// <summary>
    /// Class representing the request for the asynchronous method: LoadById
    /// </summary>
    public class ParkingOperatorRepositoryLoadByIdRequest
    {
        /// <summary>
        /// The id is stored without a check; an empty Guid is passed on to the lookup.
        /// </summary>
        public ParkingOperatorRepositoryLoadByIdRequest(Guid parkingOperatorId)
        {
            _parkingOperatorId = parkingOperatorId;
        }
        private Guid _parkingOperatorId;
        /// <summary>
        /// Gets the parking operator id.
        /// </summary>
        public Guid ParkingOperatorId
        {
            get
            {
                return _parkingOperatorId;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: LoadById
    /// </summary>
    public class ParkingOperatorRepositoryLoadByIdResponse
    {
        /// <summary>
        /// The operator may be null; callers must check before use.
        /// </summary>
        public ParkingOperatorRepositoryLoadByIdResponse(ParkingOperator parkingOperator)
        {
            _parkingOperator = parkingOperator;
        }
        private ParkingOperator _parkingOperator;
        /// <summary>
        /// Gets the parking operator.
        /// </summary>
        public ParkingOperator ParkingOperator
        {
            get
            {
                return _parkingOperator;
            }
        }
    }
}
