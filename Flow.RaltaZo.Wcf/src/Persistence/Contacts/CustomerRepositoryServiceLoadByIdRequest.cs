/*
 * Request contract for loading a customer by id. Its only body member is the optional user token,
 * which is set through SetUserToken.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    [MessageContract]
    public class CustomerRepositoryServiceLoadByIdRequest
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
