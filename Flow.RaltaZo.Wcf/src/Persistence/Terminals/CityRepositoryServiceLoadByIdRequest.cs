namespace Flow.RaltaZo.Persistence.Terminals
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Only the token is carried in this request, like the meter and zone LoadById requests.
    /// </summary>
    [MessageContract]
    public class CityRepositoryServiceLoadByIdRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public CityRepositoryServiceLoadByIdRequest()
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
