/*
 * Reply contract that carries the collection of country plates from the service as its single body
 * member.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Domain.Contacts;

    [MessageContract]
    public class CountryPlateRepositoryServiceLoadAllResponse
    {
        [MessageBodyMember(Name = "CountryPlates", Order = 0)] 
        private readonly IEnumerable<CountryPlate> _countryPlates;

        #region Constructors

        /// <summary>
        /// Stores the reference it is given without copying, so later changes to the source
        /// collection show through CountryPlates.
        /// </summary>
        public CountryPlateRepositoryServiceLoadAllResponse(IEnumerable<CountryPlate> countryPlates)
        {
            _countryPlates = countryPlates;
        }

        /// <summary>
        /// Leaves CountryPlates null, so readers must check for null.
        /// </summary>
        public CountryPlateRepositoryServiceLoadAllResponse()
        {
        }

        #endregion

        #region Properties

        public IEnumerable<CountryPlate> CountryPlates
        {
            get { return _countryPlates; }
        }

        #endregion
    }
}
