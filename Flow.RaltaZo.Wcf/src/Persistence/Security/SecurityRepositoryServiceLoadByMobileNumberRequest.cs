/*
 * Request message for looking up an account by mobile number. The number is fixed at construction,
 * while the token stays null until SetUserToken is called. The body serializes UserToken first,
 * then MobileNumber.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Security
{
    /// <summary>
    /// Body holds the token and the mobile number to look up, as given.
    /// </summary>
    [MessageContract]
    public class SecurityRepositoryServiceLoadByMobileNumberRequest
    {
        /// <summary>
        /// Nullable, and exposed without a setter, so SetUserToken is the only way to fill it after
        /// construction.
        /// </summary>
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "MobileNumber", Order = 1)]
        private String _mobileNumber;

        public SecurityRepositoryServiceLoadByMobileNumberRequest(String mobileNumber)
        {
            _mobileNumber = mobileNumber;
        }

        public SecurityRepositoryServiceLoadByMobileNumberRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public String MobileNumber
        {
            get { return _mobileNumber; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
