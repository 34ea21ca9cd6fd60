/*
 * WCF message contract that carries the country list back from the service as one body member
 * named Countries.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CountryRepositoryServiceLoadAllResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "Countries", Order = 0)]
        private readonly IEnumerable<Country> _countries;

        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the parameterless constructor first and then stores the sequence. A null
        /// argument leaves Countries null.
        /// </summary>
        public CountryRepositoryServiceLoadAllResponse(IEnumerable<Country> countries)
            : this()
        {
            _countries = countries;
        }

        public CountryRepositoryServiceLoadAllResponse()
        {
            
        }

        #endregion

        #region Properties

        public IEnumerable<Country> Countries
        {
            get { return _countries; }
        }

        #endregion
    }
}
