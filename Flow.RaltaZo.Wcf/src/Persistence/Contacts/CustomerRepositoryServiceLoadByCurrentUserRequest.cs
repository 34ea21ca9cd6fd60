/*
 * Request contract for loading the current user's customer record. It carries no identifier
 * besides the optional user token, which stays null until SetUserToken is called.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    [MessageContract]
    public class CustomerRepositoryServiceLoadByCurrentUserRequest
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
