using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The body holds only the user token; no meter name or plate number field is declared in this
    /// message.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
