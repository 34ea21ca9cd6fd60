using System;

namespace CoreClient.Models
{
    /// <summary>
    /// The account details of the signed-in customer, as the account screen shows and saves them.
    /// </summary>
    public class Customer
    {
        public Guid? TitleId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public Guid? CountryId { get; set; }

        public Guid CultureId { get; set; }

        /// <summary>
        /// The concurrency id the next save must send
        /// </summary>
        public Guid ConcurrencyId { get; set; }

        /// <summary>
        /// Copies the account details of a domain customer; null gives null.
        /// </summary>
        public static explicit operator Customer(Flow.RaltaZo.Domain.Contacts.Customer customer)
        {
            if (customer == null)
            {
                return null;
            }

            return new Customer
            {
                TitleId = customer.TitleId,
                FirstName = customer.FirstName,
                LastName = customer.LastName,
                AddressLine1 = customer.AddressLine1,
                AddressLine2 = customer.AddressLine2,
                PostalCode = customer.PostalCode,
                City = customer.City,
                CountryId = customer.CountryId,
                CultureId = customer.CultureId,
                ConcurrencyId = customer.ConcurrencyId
            };
        }
    }
}
