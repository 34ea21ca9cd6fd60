/*
 * Request holding a maximum count and a coordinate pair. All three values are stored in the
 * constructor with no range checks, so a negative count or a latitude outside ±90 is passed on
 * unchanged.
 */
namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest
    {
        /// <summary>
        /// Read back through MaxAmount; this class does not clamp it.
        /// </summary>
        private int _maxAmount;
        private decimal _latitude;
        private decimal _longitude;

        public ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest(int maxAmount, decimal latitude,
            decimal longitude)
        {
            _maxAmount = maxAmount;
            _latitude = latitude;
            _longitude = longitude;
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
    }
}
