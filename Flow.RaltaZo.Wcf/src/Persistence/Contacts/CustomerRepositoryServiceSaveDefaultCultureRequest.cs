/*
 * WCF message contract asking the service to store a default culture, carrying UserToken,
 * CultureId and ConcurrencyId in that body order. The culture and concurrency values come through
 * the constructor, and the token is added afterwards through SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveDefaultCultureRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "CultureId", Order = 1)]
        private Guid _cultureId;

        [MessageBodyMember(Name = "ConcurrencyId", Order = 2)]
        private Guid _concurrencyId;

        #endregion
        
        #region Constructors

        /// <summary>
        /// UserToken is not a parameter here; it stays null until SetUserToken runs.
        /// </summary>
        public CustomerRepositoryServiceSaveDefaultCultureRequest(Guid cultureId, Guid concurrencyId)
        {
            _cultureId = cultureId;
            _concurrencyId = concurrencyId;
        }

        /// <summary>
        /// Leaves CultureId and ConcurrencyId as Guid.Empty and UserToken null.
        /// </summary>
        public CustomerRepositoryServiceSaveDefaultCultureRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid CultureId
        {
            get { return _cultureId; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        #endregion

        #region Instance Methods


        /// <summary>
        /// Wraps the value in a non-null Guid?; calling it again replaces the earlier token.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
