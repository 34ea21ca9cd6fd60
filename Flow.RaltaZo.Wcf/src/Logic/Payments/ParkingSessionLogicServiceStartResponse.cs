/*
 * Reply contract for a session start. It carries the plate, start and current times, price, meter
 * and a ValidationResult, each exposed read-only and set only through the six-argument
 * constructor.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceStartResponse
    {
        [MessageBodyMember(Name = "LicensePlate", Order = 0)]
        private String _licensePlate;

        /// <summary>
        /// Unlike in the check-current reply, the times and price here are not nullable. An
        /// instance built with the parameterless constructor therefore reports DateTime.MinValue
        /// and a price of 0, which cannot be told apart from real values by type alone.
        /// </summary>
        [MessageBodyMember(Name = "StartTime", Order = 1)]
        private DateTime _startTime;

        [MessageBodyMember(Name = "CurrentTime", Order = 2)]
        private DateTime _currentTime;

        [MessageBodyMember(Name = "CurrentPrice", Order = 3)]
        private Decimal _currentPrice;

        /// <summary>
        /// Meter reuses ParkingSessionLogicStartResponse.ParkingMeter, a different nested type from
        /// the one used in the check-current reply.
        /// </summary>
        [MessageBodyMember(Name = "Meter", Order = 4)]
        private ParkingSessionLogicStartResponse.ParkingMeter _meter;

        [MessageBodyMember(Name = "ValidationResult", Order = 5)]
        private ValidationResult _validationResult;

        public ParkingSessionLogicServiceStartResponse(String licensePlate, DateTime startTime, DateTime currentTime, Decimal currentPrice, ParkingSessionLogicStartResponse.ParkingMeter meter, ValidationResult validationResult)
        {
            _licensePlate = licensePlate;
            _startTime = startTime;
            _currentTime = currentTime;
            _currentPrice = currentPrice;
            _meter = meter;
            _validationResult = validationResult;
        }

        public ParkingSessionLogicServiceStartResponse()
        {
        }

        public String LicensePlate
        {
            get { return _licensePlate; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }

        public Decimal CurrentPrice
        {
            get { return _currentPrice; }
        }

        public ParkingSessionLogicStartResponse.ParkingMeter Meter
        {
            get { return _meter; }
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
