using System.ServiceModel;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Persistence.Security
{
    /// <summary>
    /// Carries the account of the current user, or null when none was found.
    /// </summary>
    [MessageContract]
    public class SecurityRepositoryServiceLoadByCurrentUserResponse
    {
        [MessageBodyMember(Name = "Account", Order = 0)]
        private RaltaZoAccount _account;

        public SecurityRepositoryServiceLoadByCurrentUserResponse(RaltaZoAccount account)
        {
            _account = account;
        }

        public SecurityRepositoryServiceLoadByCurrentUserResponse()
        {
        }

        public RaltaZoAccount Account
        {
            get { return _account; }
        }
    }
}
