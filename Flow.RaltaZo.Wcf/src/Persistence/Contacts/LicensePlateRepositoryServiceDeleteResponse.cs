/*
 * Message contract with no body members: a delete reply signals only that the call finished.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class LicensePlateRepositoryServiceDeleteResponse
    {
        #region Constructors

        public LicensePlateRepositoryServiceDeleteResponse()
        {
            
        }

        #endregion
    }
}
