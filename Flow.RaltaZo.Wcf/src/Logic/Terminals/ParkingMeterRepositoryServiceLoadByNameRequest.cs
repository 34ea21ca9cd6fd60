/*
 * Request type with a single nullable user token, declared as a message body member and exposed
 * through a read-only property.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterRepositoryServiceLoadByNameRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;

        public ParkingMeterRepositoryServiceLoadByNameRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }
    }
}
