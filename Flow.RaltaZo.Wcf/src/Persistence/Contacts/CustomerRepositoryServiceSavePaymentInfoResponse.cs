/*
 * WCF message contract returned after saving payment details, holding a ConcurrencyId and a
 * ValidationResult in body order 0 and 1. The constructor sets both once, and they are exposed
 * read-only.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSavePaymentInfoResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "ConcurrencyId", Order = 0)]
        private Guid _concurrencyId;

        [MessageBodyMember(Name = "ValidationResult", Order = 1)]
        private ValidationResult _validationResult;

        #endregion

        #region Constructors

        public CustomerRepositoryServiceSavePaymentInfoResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Produces an instance whose ConcurrencyId is Guid.Empty and whose ValidationResult is
        /// null.
        /// </summary>
        public CustomerRepositoryServiceSavePaymentInfoResponse()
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
