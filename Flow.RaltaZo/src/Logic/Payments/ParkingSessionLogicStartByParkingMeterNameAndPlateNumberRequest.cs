using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries what a start text message gives: the meter name, the plate, the sender's number and
    /// the customer found for it.
    /// </summary>
    public class ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest
    {
        private string _parkingMeterName;
        private string _plateNumber;
        private string _mobileNumber;
        private ICustomer _customer;

        public ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest(string parkingMeterName, string plateNumber, string mobileNumber, ICustomer customer)
        {
            _parkingMeterName = parkingMeterName;
            _plateNumber = plateNumber;
            _mobileNumber = mobileNumber;
            _customer = customer;
        }

        public string ParkingMeterName
        {
            get { return _parkingMeterName; }
        }

        public string PlateNumber
        {
            get { return _plateNumber; }
        }

        public string MobileNumber
        {
            get { return _mobileNumber; }
        }

        public ICustomer Customer
        {
            get { return _customer; }
        }
    }
}
