/*
 * WCF message contract for adding a license plate, with UserToken, PlateNumber and CountryPlateId
 * in body order 0 to 2. The plate number and country come through the constructor, and the token
 * is attached later with SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceAddRequest
    {
        #region Instance Variables

        /// <summary>
        /// Declared as System.Nullable&lt;System.Guid&gt;, which is the same type as the Guid?
        /// returned by the property.
        /// </summary>
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private System.Nullable<System.Guid> _userToken;

        [MessageBodyMember(Name = "PlateNumber", Order = 1)]
        private string _plateNumber;

        [MessageBodyMember(Name = "CountryPlateId", Order = 2)]
        private System.Guid _countryPlateId;

        #endregion

        #region Constructors

        /// <summary>
        /// PlateNumber is stored as given, with no trimming or format check, and UserToken is left
        /// null.
        /// </summary>
        public LicensePlateRepositoryServiceAddRequest(string plateNumber, Guid countryPlateId)
        {
            _plateNumber = plateNumber;
            _countryPlateId = countryPlateId;
        }

        public LicensePlateRepositoryServiceAddRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public string PlateNumber
        {
            get { return _plateNumber; }
        }

        public Guid CountryPlateId
        {
            get { return _countryPlateId; }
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
