/*
 * Message contract for stopping a known customer's session. The proxy builds it from the app
 * request's customer, cast to the domain type, and the mobile number, and the token may then be
 * set through SetUserToken. The body order is token, customer, number, while the constructor takes
 * customer before number.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries the customer whose session is stopped and the number the answer is texted to, after
    /// the user token.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStopByCustomerRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "Customer", Order = 1)]
        private Customer _customer;

        [MessageBodyMember(Name = "MobileNumber", Order = 2)]
        private string _mobileNumber;

        public ParkingSessionLogicServiceStopByCustomerRequest(Customer customer, string mobileNumber)
        {
            _customer = customer;
            _mobileNumber = mobileNumber;
        }

        public ParkingSessionLogicServiceStopByCustomerRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Customer Customer
        {
            get { return _customer; }
        }

        public string MobileNumber
        {
            get { return _mobileNumber; }
        }

        /// <summary>
        /// The token stays null unless this is called before the message is sent.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
