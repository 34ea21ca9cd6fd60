/*
 * Defines the WCF message pair for loading all payment methods. The request has no body apart from
 * a user token set after construction, and the response wraps the sequence of PaymentMethod
 * values.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class PaymentMethodRepositoryServiceLoadAllRequest
    {
        [MessageBodyMemberAttribute(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        //Constructors
        public PaymentMethodRepositoryServiceLoadAllRequest() {}

        //Properties
        public Guid? UserToken { get { return _userToken; } }

        //Methods
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }

    [MessageContract]
    public class PaymentMethodRepositoryServiceLoadAllResponse
    {
        /// <summary>
        /// The sequence is stored as given, and the parameterless constructor leaves it null, so
        /// readers must check for null before enumerating.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "PaymentMethods", Order = 0)]
        private readonly IEnumerable<PaymentMethod> _paymentMethods;

        //Constructors
        public PaymentMethodRepositoryServiceLoadAllResponse(IEnumerable<PaymentMethod> paymentMethods)
        {
            _paymentMethods = paymentMethods;
        }

        public PaymentMethodRepositoryServiceLoadAllResponse() {}

        //Properties
        public IEnumerable<PaymentMethod> PaymentMethods { get { return _paymentMethods; }}
    }
}
