/*
 * Message contract that carries one customer back from the service's load-by-id operation as a
 * single body element.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using Domain.Contacts;

    /// <summary>
    /// Response holding the customer loaded by id.
    /// </summary>
    [MessageContract]
    public class CustomerRepositoryServiceLoadByIdResponse
    {
        /// <summary>
        /// Serialized as the body element named Customer at position 0, and set through the first
        /// constructor or by deserialization.
        /// </summary>
        [MessageBodyMember(Name = "Customer", Order = 0)]
        private readonly Customer _customer;

        #region Constructors

        public CustomerRepositoryServiceLoadByIdResponse(Customer customer)
        {
            _customer = customer;
        }

        public CustomerRepositoryServiceLoadByIdResponse()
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
