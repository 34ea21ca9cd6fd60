using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries the customer whose session is stopped and the number the answer is texted to.
    /// </summary>
    public class ParkingSessionLogicStopByCustomerRequest
    {
        private ICustomer _customer;
        private string _mobileNumber;

        public ParkingSessionLogicStopByCustomerRequest(ICustomer customer, string mobileNumber)
        {
            _customer = customer;
            _mobileNumber = mobileNumber;
        }

        public ICustomer Customer
        {
            get { return _customer; }
        }

        public string MobileNumber
        {
            get { return _mobileNumber; }
        }
    }
}
