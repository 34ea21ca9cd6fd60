/*
 * Request contract for loading the current user's payment info. It carries only an optional user
 * token, which stays null until SetUserToken assigns it.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    [MessageContract]
    public class CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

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
