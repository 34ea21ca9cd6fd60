/*
 * WCF message contract for deleting one license plate by id, with UserToken and LicensePlateId in
 * body order 0 and 1.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceDeleteRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "LicensePlateId", Order = 1)]
        private Guid _licensePlateId;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the plate id is taken; UserToken stays null until SetUserToken is called.
        /// </summary>
        public LicensePlateRepositoryServiceDeleteRequest(Guid licensePlateId)
        {
            _licensePlateId = licensePlateId;
        }

        /// <summary>
        /// Leaves LicensePlateId as Guid.Empty, and an empty id is sent as is if nothing else sets
        /// it.
        /// </summary>
        public LicensePlateRepositoryServiceDeleteRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid LicensePlateId
        {
            get { return _licensePlateId; }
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
