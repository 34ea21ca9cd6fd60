/*
 * Result of a mobile-number customer lookup, wrapping the domain Customer. The constructor stores
 * its argument without a null check.
 */
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadByMobileNumberResponse
    {
        private readonly Customer _customer;

        public CustomerRepositoryLoadByMobileNumberResponse(Customer customer)
        {
            _customer = customer;
        }

        public Customer Customer
        {
            get { return _customer; }
        }
    }
}
