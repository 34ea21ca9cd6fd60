using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request for the command class to load the parking session of the current user
    /// </summary>
    public class ParkingSessionRepositoryLoadByCurrentUserRequest
    {
        /// <summary>
        /// The customer
        /// </summary>
        private ICustomer _customer;

        /// <summary>
        /// Constructor for the request
        /// </summary>
        /// <param name="customer">The customer</param>
        public ParkingSessionRepositoryLoadByCurrentUserRequest(ICustomer customer)
        {
            _customer = customer;
        }

        /// <summary>
        /// Getter for the customer
        /// </summary>
        public ICustomer Customer { get { return _customer; } }
    }
}
