/*
 * Wraps a culture list as the single body element of the culture load reply. The private field is
 * filled either by the constructor or by WCF while it reads the message, and the getter gives out
 * that same list object.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    /// <summary>
    /// Carries the list of cultures.
    /// </summary>
    [MessageContract]
    public class CultureRepositoryServiceLoadAllResponse
    {
        /// <summary>
        /// The element name comes from Name and not from the field, so renaming the field keeps the
        /// wire format, while changing Name or Order does not.
        /// </summary>
        [MessageBodyMember(Name = "Cultures", Order = 0)]
        private List<Culture> _cultures;

        public CultureRepositoryServiceLoadAllResponse(List<Culture> cultures)
        {
            _cultures = cultures;
        }

        /// <summary>
        /// Leaves the list null, so Cultures returns null unless the message body fills the field.
        /// </summary>
        public CultureRepositoryServiceLoadAllResponse()
        {
        }

        public List<Culture> Cultures
        {
            get { return _cultures; }
        }
    }
}
