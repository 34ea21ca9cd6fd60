/*
 * WCF message contract that returns the saved license plate as its single body member,
 * LicensePlate.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceSaveResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "LicensePlate", Order = 0)]
        private LicensePlate _licensePlate;

        #endregion

        #region Constructors

        public LicensePlateRepositoryServiceSaveResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        /// <summary>
        /// Leaves LicensePlate null, and the proxy would then pass null into the repository save
        /// response.
        /// </summary>
        public LicensePlateRepositoryServiceSaveResponse()
        {
            
        }

        #endregion

        #region Properties

        public LicensePlate LicensePlate
        {
            get { return _licensePlate; }
        }

        #endregion
    }
}
