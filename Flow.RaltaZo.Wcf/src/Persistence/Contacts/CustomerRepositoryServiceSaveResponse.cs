/*
 * WCF message contract returned by the full customer save, carrying the resulting ConcurrencyId
 * and a ValidationResult in body order 0 and 1. The constructor fixes the values, and the
 * properties are getters only.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "ConcurrencyId", Order = 0)]
        private Guid _concurrencyId;

        [MessageBodyMember(Name = "ValidationResult", Order = 1)]
        private ValidationResult _validationResult;
        #endregion

        #region Constructors

        public CustomerRepositoryServiceSaveResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Leaves ConcurrencyId at Guid.Empty and ValidationResult null.
        /// </summary>
        public CustomerRepositoryServiceSaveResponse()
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
