/*
 * WCF message contract for the reply to a current-session check. WCF reads and writes the private
 * fields through their MessageBodyMember names and orders, while callers see only read-only
 * properties. Values enter only through the six-argument constructor, and the parameterless
 * constructor leaves every field at its default.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceCheckCurrentResponse
    {
        [MessageBodyMember(Name = "LicensePlate", Order = 0)]
        private String _licensePlate;

        /// <summary>
        /// Start time, current time and price are nullable, so the reply can leave any of them
        /// unset.
        /// </summary>
        [MessageBodyMember(Name = "StartTime", Order = 1)]
        private DateTime? _startTime;

        [MessageBodyMember(Name = "CurrentTime", Order = 2)]
        private DateTime? _currentTime;

        [MessageBodyMember(Name = "CurrentPrice", Order = 3)]
        private Decimal? _currentPrice;

        /// <summary>
        /// The meter type is the nested ParkingMeter of the logic-layer response, so the proxy
        /// passes it on without mapping.
        /// </summary>
        [MessageBodyMember(Name = "Meter", Order = 4)]
        private ParkingSessionLogicCheckCurrentResponse.ParkingMeter _meter;

        [MessageBodyMember(Name = "ParkingSessionState", Order = 5)]
        private ParkingSessionState _parkingSessionState;

        public ParkingSessionLogicServiceCheckCurrentResponse(String licensePlate, DateTime? startTime, DateTime? currentTime, Decimal? currentPrice, ParkingSessionLogicCheckCurrentResponse.ParkingMeter meter, ParkingSessionState parkingSessionState)
        {
            _licensePlate = licensePlate;
            _startTime = startTime;
            _currentTime = currentTime;
            _currentPrice = currentPrice;
            _meter = meter;
            _parkingSessionState = parkingSessionState;
        }

        public ParkingSessionLogicServiceCheckCurrentResponse()
        {
        }

        public String LicensePlate
        {
            get { return _licensePlate; }
        }

        public DateTime? StartTime
        {
            get { return _startTime; }
        }

        public DateTime? CurrentTime
        {
            get { return _currentTime; }
        }

        public Decimal? CurrentPrice
        {
            get { return _currentPrice; }
        }

        public ParkingSessionLogicCheckCurrentResponse.ParkingMeter Meter
        {
            get { return _meter; }
        }

        public ParkingSessionState ParkingSessionState
        {
            get { return _parkingSessionState; }
        }
    }
}
