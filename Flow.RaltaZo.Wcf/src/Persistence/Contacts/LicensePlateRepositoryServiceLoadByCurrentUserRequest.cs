/*
 * WCF message contract for loading the current user's license plates; its only body member is the
 * nullable UserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceLoadByCurrentUserRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        #endregion

        #region Constructors

        public LicensePlateRepositoryServiceLoadByCurrentUserRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// The only setter for the token. The parameterless constructor, which the proxy uses,
        /// leaves it null.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
