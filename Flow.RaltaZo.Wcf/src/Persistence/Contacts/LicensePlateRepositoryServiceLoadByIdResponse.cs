/*
 * Message contract carrying one body member, the loaded LicensePlate, which is set by the
 * constructor or by deserialization and read through a getter.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Response holding the plate loaded by id.
    /// </summary>
    [MessageContract]
    public class LicensePlateRepositoryServiceLoadByIdResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "LicensePlate", Order = 0)]
        private LicensePlate _licensePlate;

        #endregion

        #region Constructors

        public LicensePlateRepositoryServiceLoadByIdResponse(LicensePlate licensePlate)
        {
            _licensePlate = licensePlate;
        }

        /// <summary>
        /// Without a deserialized body member the field stays null, and
        /// LicensePlateRepositoryProxyBase passes that null on inside its LoadById response.
        /// </summary>
        public LicensePlateRepositoryServiceLoadByIdResponse()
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
