using System.ServiceModel;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Persistence.Security
{
    /// <summary>
    /// Carries the account found for the mobile number, or null when none was found.
    /// </summary>
    [MessageContract]
    public class SecurityRepositoryServiceLoadByMobileNumberResponse
    {
        [MessageBodyMember(Name = "Account", Order = 0)]
        private RaltaZoAccount _account;

        public SecurityRepositoryServiceLoadByMobileNumberResponse(RaltaZoAccount account)
        {
            _account = account;
        }

        public SecurityRepositoryServiceLoadByMobileNumberResponse()
        {
        }

        public RaltaZoAccount Account
        {
            get { return _account; }
        }
    }
}
