/*
 * Concrete parking-operator repository proxy that only hands its service to the base class and
 * adds no conversions.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    public class ParkingOperatorRepositoryProxy : ParkingOperatorRepositoryProxyBase
    {
        #region Constructors

        public ParkingOperatorRepositoryProxy(IParkingOperatorRepositoryService repositoryService)
            : base(repositoryService)
        {

        }

        #endregion
    }
}
