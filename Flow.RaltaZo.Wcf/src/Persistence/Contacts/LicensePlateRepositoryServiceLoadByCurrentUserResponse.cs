/*
 * WCF message contract that returns a user's license plates as a single body member named
 * LicensePlates.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceLoadByCurrentUserResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "LicensePlates", Order = 0)]
        private IEnumerable<LicensePlate> _licensePlates;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the sequence as given; it is neither copied nor enumerated here.
        /// </summary>
        public LicensePlateRepositoryServiceLoadByCurrentUserResponse(IEnumerable<LicensePlate> licensePlates)
        {
            _licensePlates = licensePlates;
        }

        /// <summary>
        /// Leaves LicensePlates null rather than empty, so readers must handle null.
        /// </summary>
        public LicensePlateRepositoryServiceLoadByCurrentUserResponse()
        {
            
        }
        #endregion

        #region Properties

        public IEnumerable<LicensePlate> LicensePlates
        {
            get { return _licensePlates; }
        }

        #endregion
    }
}
