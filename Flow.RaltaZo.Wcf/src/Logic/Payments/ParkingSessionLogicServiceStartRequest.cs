/*
 * Message contract sent to start a parking session. Its body carries an optional user token, then
 * meter, plate, country, origin and coordinates in the Order shown. The six-argument constructor
 * fills everything except the token, which SetUserToken adds afterwards. The parameterless
 * constructor leaves the Guids empty, the plate null and both coordinates at zero.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceStartRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "ParkingMeterId", Order = 1)]
        private Guid _parkingMeterId;

        [MessageBodyMember(Name = "LicensePlateName", Order = 2)]
        private String _licensePlateName;

        [MessageBodyMember(Name = "CountryPlateId", Order = 3)]
        private Guid _countryPlateId;

        /// <summary>
        /// The wire element is named ParkingSessionOrigin, without the Id of the field and
        /// property, so a peer matching on element names must use that name.
        /// </summary>
        [MessageBodyMember(Name = "ParkingSessionOrigin", Order = 4)]
        private Guid _parkingSessionOriginId;

        /// <summary>
        /// Coordinates are Decimal, so they are carried as exact decimal values and not as floating
        /// point.
        /// </summary>
        [MessageBodyMember(Name = "Longitude", Order = 5)]
        private Decimal _longitude;

        [MessageBodyMember(Name = "Lattitude", Order = 6)]
        private Decimal _lattitude;

        public ParkingSessionLogicServiceStartRequest(Guid parkingMeterId, String licensePlateName, Guid countryPlateId, Guid parkingSessionOriginId, Decimal longitude, Decimal lattitude)
        {
            _parkingMeterId = parkingMeterId;
            _licensePlateName = licensePlateName;
            _countryPlateId = countryPlateId;
            _parkingSessionOriginId = parkingSessionOriginId;
            _longitude = longitude;
            _lattitude = lattitude;
        }

        public ParkingSessionLogicServiceStartRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
        }

        public String LicensePlateName
        {
            get { return _licensePlateName; }
        }

        public Guid CountryPlateId
        {
            get { return _countryPlateId; }
        }

        public Guid ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
        }

        public Decimal Longitude
        {
            get { return _longitude; }
        }

        public Decimal Lattitude
        {
            get { return _lattitude; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
