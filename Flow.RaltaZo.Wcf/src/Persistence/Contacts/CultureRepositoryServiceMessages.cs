namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// The proxy base sets UserToken through SetUserToken when a principal is current.
    /// </summary>
    [MessageContract]
    public class CultureRepositoryServiceLoadAllCultureInvariantRequest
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

    /// <summary>
    /// This has the same shape as the culture-invariant request.
    /// </summary>
    [MessageContract]
    public class CultureRepositoryServiceLoadAllRequest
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
