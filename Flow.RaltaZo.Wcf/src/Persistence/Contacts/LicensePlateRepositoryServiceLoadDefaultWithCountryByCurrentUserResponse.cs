/*
 * WCF message contract that returns one plate under the body name Plate. The plate is typed as the
 * LicensePlate class nested in the repository-level LoadDefaultWithCountryByCurrentUser response.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse
    {
        #region Instance Variables

        /// <summary>
        /// Using the nested repository type lets the proxy hand this value on without mapping it
        /// into another type.
        /// </summary>
        [MessageBodyMember(Name = "Plate", Order = 0)]
        private LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse.LicensePlate _plate;

        #endregion

        #region Constructors

        public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse.LicensePlate plate)
        {
            _plate = plate;
        }

        /// <summary>
        /// Leaves Plate null, and the proxy then passes null into the repository response.
        /// </summary>
        public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse()
        {
            
        }

        #endregion

        #region Properties

        public LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse.LicensePlate Plate
        {
            get { return _plate; }
        }

        #endregion
    }
}
