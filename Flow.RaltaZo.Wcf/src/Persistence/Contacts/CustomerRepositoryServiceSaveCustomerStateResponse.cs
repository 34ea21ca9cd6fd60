/*
 * Has the same shape as the address save reply but answers a customer state save: a Guid
 * concurrency id and a validation result, fixed at construction and exposed read-only.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Response to a customer state save: the new concurrency id and the validation result.
    /// </summary>
    [MessageContract]
    public class CustomerRepositoryServiceSaveCustomerStateResponse
    {
        #region Instance Variables

        /// <summary>
        /// The private fields are serialized because the attributes sit on them; the getter-only
        /// properties carry no attribute and are not part of the contract.
        /// </summary>
        [MessageBodyMember(Name = "ConcurrencyId", Order = 0)]
        private Guid _concurrencyId;

        [MessageBodyMember(Name = "ValidationResult", Order = 1)]
        private ValidationResult _validationResult;
        #endregion

        #region Constructors

        public CustomerRepositoryServiceSaveCustomerStateResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Leaves ConcurrencyId at Guid.Empty and ValidationResult null until the serializer fills
        /// the fields.
        /// </summary>
        public CustomerRepositoryServiceSaveCustomerStateResponse()
        {
            
        }
        #endregion

        #region Properties

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
        #endregion
    }
}
