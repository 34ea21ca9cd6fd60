using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The response from the command class to get the expired parking sessions with their tariff plan id
    /// </summary>
    public class ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse
    {
        /// <summary>
        /// The list of expired parking sessions
        /// </summary>
        private readonly List<ParkingSession> _parkingSessions;

        /// <summary>
        /// Constructor for the response class
        /// </summary>
        /// <param name="parkingSessions">The expired parking sessions</param>
        public ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse(List<ParkingSession> parkingSessions)
        {
            _parkingSessions = parkingSessions;
        }

        /// <summary>
        /// Getter for the expired parking sessions
        /// </summary>
        public List<ParkingSession> ParkingSessions { get { return _parkingSessions; } }

        /// <summary>
        /// Data Contract for the expired parking session.
        /// </summary>
        [DataContract(Namespace = "http://Flow.RaltaZo/Persistance/Payments")]
        public class ParkingSession
        {
            /// <summary>
            /// The parking session id
            /// </summary>
            [DataMember(Name = "ParkingSessionId")]
            private Guid _parkingSessionId;

            /// <summary>
            /// The tariff plan id
            /// </summary>
            [DataMember(Name = "TariffPlanId")]
            private Guid _tariffPlanId;

            /// <summary>
            /// The session start
            /// </summary>
            [DataMember(Name = "SessionStart")]
            private DateTime _sessionStart;

            /// <summary>
            /// The parking session origin id
            /// </summary>
            [DataMember(Name = "ParkingSessionOriginId")]
            private Guid _parkingSessionOriginId;

            /// <summary>
            /// The mobile number of the customer
            /// </summary>
            [DataMember(Name = "CustomerMobileNumber")]
            private string _customerMobileNumber;

            /// <summary>
            /// The license plate
            /// </summary>
            [DataMember(Name = "LicensePlate")]
            private string _licensePlate;

            /// <summary>
            /// The parking zone description
            /// </summary>
            [DataMember(Name = "ParkingZoneDescription")]
            private string _parkingZoneDescription;

            /// <summary>
            /// Getter and setter for the parking session id
            /// </summary>
            public Guid ParkingSessionId { get { return _parkingSessionId; } set { _parkingSessionId = value; } }

            /// <summary>
            /// Getter and setter for the tariff plan id
            /// </summary>
            public Guid TariffPlanId { get { return _tariffPlanId; } set { _tariffPlanId = value; } }

            /// <summary>
            /// Getter and setter for the session start
            /// </summary>
            public DateTime SessionStart { get { return _sessionStart; } set { _sessionStart = value; } }

            /// <summary>
            /// Getter and setter for the parking session origin id
            /// </summary>
            public Guid ParkingSessionOriginId { get { return _parkingSessionOriginId; } set { _parkingSessionOriginId = value; } }

            /// <summary>
            /// Getter and setter for the mobile number of the customer
            /// </summary>
            public string CustomerMobileNumber { get { return _customerMobileNumber; } set { _customerMobileNumber = value; } }

            /// <summary>
            /// Getter and setter for the license plate
            /// </summary>
            public string LicensePlate { get { return _licensePlate; } set { _licensePlate = value; } }

            /// <summary>
            /// Getter and setter for the parking zone description
            /// </summary>
            public string ParkingZoneDescription { get { return _parkingZoneDescription; } set { _parkingZoneDescription = value; } }
        }
    }
}
