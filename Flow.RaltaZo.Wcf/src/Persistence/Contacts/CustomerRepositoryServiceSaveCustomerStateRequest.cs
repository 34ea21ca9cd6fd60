/*
 * WCF message contract for saving customer state whose single body member is the nullable
 * UserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveCustomerStateRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        #endregion

        #region Constructors

        public CustomerRepositoryServiceSaveCustomerStateRequest()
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
        /// Call this before the message is sent if a token is wanted. No constructor sets
        /// UserToken, so otherwise it stays null.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
