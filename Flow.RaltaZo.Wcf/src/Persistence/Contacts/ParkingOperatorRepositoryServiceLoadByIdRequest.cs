/*
 * WCF message contract whose only body member is the nullable UserToken, with no identifier field
 * of its own.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class ParkingOperatorRepositoryServiceLoadByIdRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        #endregion
        
        #region Constructors

        public ParkingOperatorRepositoryServiceLoadByIdRequest()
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
        /// No constructor assigns UserToken, so it stays null unless this method is called.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
