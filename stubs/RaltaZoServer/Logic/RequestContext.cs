// Stands in for the parking service: the signed-in user of the request being answered, and the
// validation messages its repositories and logic give back.
using System;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;
using RaltaZoServer.Soap;

namespace RaltaZoServer.Logic
{
    public static class RequestContext
    {
        /// <summary>
        /// The principal of the request's user token, as the host hands it through
        /// Lifestyle&lt;string, IPrincipal&gt;; null when the token is missing or signed off.
        /// </summary>
        public static IPrincipal Principal
        {
            get
            {
                using (var principal = Lifestyle<string, IPrincipal>.Current())
                    return principal.Instance;
            }
        }

        /// <summary>The signed-in customer; a request without one is refused.</summary>
        public static Customer Customer
        {
            get
            {
                var principal = Principal;
                if (principal == null)
                    throw new RequestRefusedException("The request carries no signed-in user token.");
                return (Customer)principal.Customer;
            }
        }

        public static ValidationResult Error(string element, string message)
        {
            var result = new ValidationResult();
            result.Add(new ValidationMessage(new ValidationMessageKey(Guid.NewGuid()), element, message, Severities.Error));
            return result;
        }
    }
}
