/*
 * Defines the WCF message contract the proxy sends for Add: a nullable user token, the domain
 * ParkingSession and two decimal coordinates, written to the body in the sequence set by each
 * Order value. Everything except the token is fixed at construction. The token is set afterwards
 * through SetUserToken, which the proxy calls only when a principal is current.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Body holds the token, the session to add and the position it was started from.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceAddRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "ParkingSession", Order = 1)]
        private ParkingSession _parkingSession;

        [MessageBodyMember(Name = "Longitude", Order = 2)]
        private decimal _longitude;

        /// <summary>
        /// The Name string is the element name on the wire, spelling included. Renaming the field
        /// is harmless, but changing Name breaks agreement with the service.
        /// </summary>
        [MessageBodyMember(Name = "Lattitude", Order = 3)]
        private decimal _lattitude;

        public ParkingSessionRepositoryServiceAddRequest(ParkingSession parkingSession, decimal longitude, decimal lattitude)
        {
            _parkingSession = parkingSession;
            _longitude = longitude;
            _lattitude = lattitude;
        }

        /// <summary>
        /// The parameterless constructor leaves every field at its default: no token, a null
        /// session and both coordinates at 0.
        /// </summary>
        public ParkingSessionRepositoryServiceAddRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public ParkingSession ParkingSession
        {
            get { return _parkingSession; }
        }

        public decimal Longitude
        {
            get { return _longitude; }
        }

        public decimal Lattitude
        {
            get { return _lattitude; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
