/*
 * Translates between the repository-side customer messages and their service-contract
 * counterparts, with one Convert overload for each direction of each operation. The operations are
 * load by user account, load by current user, save, load payment info, save default culture and
 * save payment info. Each overload passes fields positionally into the other type's constructor,
 * so the argument order here must match that constructor's parameter order. The repository service
 * given to the constructor is handed straight to the base class.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryProxy : CustomerRepositoryProxyBase
    {
        public CustomerRepositoryProxy(ICustomerRepositoryService repositoryService)
            : base(repositoryService) { }

        protected override CustomerRepositoryServiceLoadByUserAccountIdRequest Convert(CustomerRepositoryLoadByUserAccountIdRequest request)
        {
            return new CustomerRepositoryServiceLoadByUserAccountIdRequest(request.UserAccountId);
        }

        protected override CustomerRepositoryLoadByUserAccountIdResponse Convert(CustomerRepositoryServiceLoadByUserAccountIdResponse response)
        {
            return new CustomerRepositoryLoadByUserAccountIdResponse(response.Customer);
        }

        /// <summary>
        /// No field is read from the source request, and the service request is built with no
        /// arguments, so the current user is not part of this message.
        /// </summary>
        protected override CustomerRepositoryServiceLoadByCurrentUserRequest Convert(CustomerRepositoryLoadByCurrentUserRequest request)
        {
            return new CustomerRepositoryServiceLoadByCurrentUserRequest();
        }

        protected override CustomerRepositoryLoadByCurrentUserResponse Convert(CustomerRepositoryServiceLoadByCurrentUserResponse response)
        {
            // The same ten fields, in the same order, as the save request converted below, so a
            // loaded record lines up field for field with what a save sends.
            return new CustomerRepositoryLoadByCurrentUserResponse(response.TitleId, response.FirstName, response.LastName, response.AddressLine1, response.AddressLine2, response.PostalCode, response.City, response.CountryId, response.CultureId, response.ConcurrencyId);
        }

        protected override CustomerRepositoryServiceSaveRequest Convert(CustomerRepositorySaveRequest request)
        {
            return new CustomerRepositoryServiceSaveRequest(request.TitleId, request.FirstName, request.LastName, request.AddressLine1, request.AddressLine2, request.PostalCode, request.City, request.CountryId, request.CultureId, request.ConcurrencyId);
        }

        /// <summary>
        /// Only ConcurrencyId and ValidationResult come back from a save, and none of the saved
        /// customer fields are returned.
        /// </summary>
        protected override CustomerRepositorySaveResponse Convert(CustomerRepositoryServiceSaveResponse response)
        {
            return new CustomerRepositorySaveResponse(response.ConcurrencyId, response.ValidationResult);
        }

        /// <summary>
        /// Like the current-user load, this request takes nothing from its source.
        /// </summary>
        protected override CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest Convert(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request)
        {
            return new CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest();
        }

        protected override CustomerRepositoryLoadPaymentInfoByCurrentUserResponse Convert(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse response)
        {
            // Payment info comes back with a single expiry date, while the save request below
            // sends expiration month and year as separate values.
            return new CustomerRepositoryLoadPaymentInfoByCurrentUserResponse(response.PaymentMethodId, response.CreditcardHolderName, response.CreditCardMask, response.CreditCardCcv, response.CreditCardExpiryDate, response.ConcurrencyId);
        }

        protected override CustomerRepositoryServiceSaveDefaultCultureRequest Convert(CustomerRepositorySaveDefaultCultureRequest request)
        {
            return new CustomerRepositoryServiceSaveDefaultCultureRequest(request.CultureId, request.ConcurrencyId);
        }

        protected override CustomerRepositorySaveDefaultCultureResponse Convert(CustomerRepositoryServiceSaveDefaultCultureResponse response)
        {
            return new CustomerRepositorySaveDefaultCultureResponse(response.ConcurrencyId, response.ValidationResult);
        }

        protected override CustomerRepositoryServiceSavePaymentInfoRequest Convert(CustomerRepositorySavePaymentInfoRequest request)
        {
            // Ten values in constructor order. The source property spelled CreditcardMask differs
            // in case from CreditCardMask on the load response, so they are separate members.
            return new CustomerRepositoryServiceSavePaymentInfoRequest(request.PaymentMethodId, request.CreditcardHolderName, request.CreditcardMask, request.ExpirationMonth, request.ExpirationYear, request.CreditcardCCV, request.PayBoxTransactionId, request.PayBoxTransactionTimestamp, request.PspReferenceId, request.PspToken);
        }

        protected override CustomerRepositorySavePaymentInfoResponse Convert(CustomerRepositoryServiceSavePaymentInfoResponse response)
        {
            return new CustomerRepositorySavePaymentInfoResponse(response.ConcurrencyId, response.ValidationResult);
        }
    }
}
