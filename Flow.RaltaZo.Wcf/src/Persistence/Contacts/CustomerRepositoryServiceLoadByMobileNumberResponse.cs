/*
 * Message contract for the reply to a mobile-number lookup, carrying at most one customer in its
 * body.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using Domain.Contacts;

    /// <summary>
    /// Response holding the customer matched by the mobile number.
    /// </summary>
    [MessageContract]
    public class CustomerRepositoryServiceLoadByMobileNumberResponse
    {
        /// <summary>
        /// Written and read as the body element Customer, first in order. It stays null when the
        /// empty constructor is used and nothing fills it.
        /// </summary>
        [MessageBodyMember(Name = "Customer", Order = 0)]
        private readonly Customer _customer;

        #region Constructors

        public CustomerRepositoryServiceLoadByMobileNumberResponse(Customer customer)
        {
            _customer = customer;
        }

        public CustomerRepositoryServiceLoadByMobileNumberResponse()
        {
        }

        #endregion

        #region Properties

        public Customer Customer
        {
            get { return _customer; }
        }

        #endregion
    }
}
