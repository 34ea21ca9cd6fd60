/*
 * WCF message contract for saving a license plate, carrying UserToken and the whole LicensePlate
 * domain object in body order 0 and 1. The plate comes through the constructor, and the token is
 * attached later with SetUserToken.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceSaveRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "LicensePlate", Order = 1)]
        private LicensePlate _licensePlate;

        #endregion

        #region Constructors

        /// <summary>
        /// The plate object is stored as given, not cloned, so changes made to it before sending
        /// appear in the message.
        /// </summary>
        public LicensePlateRepositoryServiceSaveRequest(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        public LicensePlateRepositoryServiceSaveRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public LicensePlate LicensePlate
        {
            get { return _licensePlate; }
        }

        #endregion

        #region Instance Methods


        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
