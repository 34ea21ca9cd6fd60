/*
 * WCF message contract that returns the license plate created by an add as its single body member,
 * LicensePlate. The proxy passes this value straight into the repository add response.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceAddResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "LicensePlate", Order = 0)]
        private LicensePlate _licensePlate;

        #endregion

        #region Constructors

        public LicensePlateRepositoryServiceAddResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        /// <summary>
        /// Leaves LicensePlate null.
        /// </summary>
        public LicensePlateRepositoryServiceAddResponse()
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
