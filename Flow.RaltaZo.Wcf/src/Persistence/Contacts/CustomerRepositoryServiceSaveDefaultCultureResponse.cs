/*
 * WCF message contract returned after saving a default culture, carrying a ConcurrencyId followed
 * by a ValidationResult. The values are fixed at construction and exposed only through read-only
 * properties.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveDefaultCultureResponse
    {
        #region Instance Variables

        [MessageBodyMember(Name = "ConcurrencyId", Order = 0)]
        private Guid _concurrencyId;

        /// <summary>
        /// The parameterless constructor leaves this null, so a reader cannot assume a
        /// ValidationResult is present.
        /// </summary>
        [MessageBodyMember(Name = "ValidationResult", Order = 1)]
        private ValidationResult _validationResult;

        #endregion

        #region Constructors

        public CustomerRepositoryServiceSaveDefaultCultureResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Leaves ConcurrencyId as Guid.Empty.
        /// </summary>
        public CustomerRepositoryServiceSaveDefaultCultureResponse()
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
