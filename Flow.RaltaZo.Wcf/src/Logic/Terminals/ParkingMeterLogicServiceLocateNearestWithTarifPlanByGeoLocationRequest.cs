/*
 * WCF request message for finding nearby parking meters: a nullable user token, then MaxAmount,
 * Latitude and Longitude as body members 0 to 3. The three search values come from the constructor
 * and have no setters; the token is assigned only by SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        [MessageBodyMember(Order = 1, Name = "MaxAmount")]
        private int _maxAmount;
        [MessageBodyMember(Order = 2, Name = "Latitude")]
        private decimal _latitude;
        [MessageBodyMember(Order = 3, Name = "Longitude")]
        private decimal _longitude;

        /// <summary>
        /// Values are stored without range checks, so a negative MaxAmount or out-of-range
        /// coordinates pass through unchanged.
        /// </summary>
        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest(int maxAmount, decimal latitude, decimal longitude)
        {
            _maxAmount = maxAmount;
            _latitude = latitude;
            _longitude = longitude;
        }

        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public int MaxAmount
        {
            get { return _maxAmount; }
        }

        public decimal Latitude
        {
            get { return _latitude; }
        }

        public decimal Longitude
        {
            get { return _longitude; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
