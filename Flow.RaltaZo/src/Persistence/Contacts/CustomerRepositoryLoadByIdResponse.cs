/*
 * Result of a by-id customer load, wrapping the domain Customer. The constructor stores its
 * argument without a null check.
 */
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadByIdResponse
    {
        private readonly Customer _customer;

        public CustomerRepositoryLoadByIdResponse(Customer customer)
        {
            _customer = customer;
        }

        public Customer Customer
        {
            get { return _customer; }
        }
    }
}
