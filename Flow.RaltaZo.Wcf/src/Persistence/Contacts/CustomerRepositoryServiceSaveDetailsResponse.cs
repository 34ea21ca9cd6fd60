/*
 * WCF message contract answering a save-details request with a ConcurrencyId and a
 * ValidationResult, in that body order. The constructor sets both once, and they are read only
 * through getters.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveDetailsResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "ConcurrencyId", Order = 0)]
        private Guid _concurrencyId;

        [MessageBodyMember(Name = "ValidationResult", Order = 1)]
        private ValidationResult _validationResult;
        #endregion

        #region Constructors

        public CustomerRepositoryServiceSaveDetailsResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Leaves ConcurrencyId as Guid.Empty and ValidationResult null.
        /// </summary>
        public CustomerRepositoryServiceSaveDetailsResponse()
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
