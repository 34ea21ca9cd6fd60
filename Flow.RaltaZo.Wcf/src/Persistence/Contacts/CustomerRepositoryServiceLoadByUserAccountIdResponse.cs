/*
 * Reply contract that wraps a single domain Customer as its only body member.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using Domain.Contacts;

    [MessageContract]
    public class CustomerRepositoryServiceLoadByUserAccountIdResponse
    {
        [MessageBodyMember(Name = "Customer", Order = 0)]
        private readonly Customer _customer;

        #region Constructors

        /// <summary>
        /// A null customer is stored as is, and the parameterless constructor also leaves Customer
        /// null, so readers must check for null.
        /// </summary>
        public CustomerRepositoryServiceLoadByUserAccountIdResponse(Customer customer)
        {
            _customer = customer;
        }

        public CustomerRepositoryServiceLoadByUserAccountIdResponse()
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
