/*
 * Request naming one customer by its id for a by-id load.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadByIdRequest
    {
        private readonly Guid _customerId;

        public CustomerRepositoryLoadByIdRequest(Guid customerId)
        {
            _customerId = customerId;
        }

        public Guid CustomerId
        {
            get { return _customerId; }
        }
    }
}
