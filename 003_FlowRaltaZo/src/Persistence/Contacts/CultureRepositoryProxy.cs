namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// This class has no MessageContract attribute and no token setter, so UserToken is only ever
    /// what deserialization puts there.
    /// </summary>
    public class CultureRepositoryServiceLoadAllCultureInvariantRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)] 
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }
    }

    /// <summary>
    /// This has the same shape as the culture-invariant request: there is no way to set the token
    /// from code.
    /// </summary>
    public class CultureRepositoryServiceLoadAllRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)] 
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }
    }
}
