/*
 * Message contract for starting a session from a meter name and plate. The proxy fills the four
 * data fields through the constructor, and SetUserToken may add the token afterwards. The private
 * fields are written as body members in their Order values, token first. The getters only read
 * back, and no other member changes a field after construction.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries what a start text message gives: the meter name, the plate, the sender's number and
    /// the customer found for it, after the user token.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "ParkingMeterName", Order = 1)]
        private string _parkingMeterName;

        [MessageBodyMember(Name = "PlateNumber", Order = 2)]
        private string _plateNumber;

        [MessageBodyMember(Name = "MobileNumber", Order = 3)]
        private string _mobileNumber;

        /// <summary>
        /// The proxy fills this by casting the app request's customer to this domain type.
        /// </summary>
        [MessageBodyMember(Name = "Customer", Order = 4)]
        private Customer _customer;

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest(string parkingMeterName, string plateNumber, string mobileNumber, Customer customer)
        {
            _parkingMeterName = parkingMeterName;
            _plateNumber = plateNumber;
            _mobileNumber = mobileNumber;
            _customer = customer;
        }

        /// <summary>
        /// Leaves all fields null, and only the token can be set afterwards.
        /// </summary>
        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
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

        public Customer Customer
        {
            get { return _customer; }
        }

        /// <summary>
        /// The token is set after conversion when a principal is present; otherwise it goes out
        /// null.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
