/*
 * WCF message contract for saving an address whose body holds only a nullable UserToken; no
 * address fields travel in this message.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveAddressRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        #endregion
        
        #region Constructors

        public CustomerRepositoryServiceSaveAddressRequest()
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
        /// The parameterless constructor leaves UserToken null. This method is the only place it is
        /// assigned, and it always yields a non-null value.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
