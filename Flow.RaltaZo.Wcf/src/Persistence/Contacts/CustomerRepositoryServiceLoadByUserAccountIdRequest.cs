/*
 * Request contract for loading a customer by user account id. The user token is body member 0 and
 * the account id is member 1.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.ServiceModel;

    [MessageContract]
    public class CustomerRepositoryServiceLoadByUserAccountIdRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)] 
        private Guid? _userToken;
        [MessageBodyMember(Name = "UserAccountId", Order = 1)] 
        private Guid? _userAccountId;

        #region Constructors

        /// <summary>
        /// Sets only the account id, and accepts null. The token stays null until SetUserToken is
        /// called.
        /// </summary>
        public CustomerRepositoryServiceLoadByUserAccountIdRequest(Guid? userAccountId)
        {
            _userAccountId = userAccountId;
        }

        /// <summary>
        /// Leaves both the token and the account id null.
        /// </summary>
        public CustomerRepositoryServiceLoadByUserAccountIdRequest()
        {
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid? UserAccountId
        {
            get { return _userAccountId; }
        }

        #endregion

        #region Public methods

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

        #endregion
    }
}
