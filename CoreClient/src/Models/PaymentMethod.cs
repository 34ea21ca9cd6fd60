using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A payment method (card type) the customer can pay with.
    /// </summary>
    public class PaymentMethod
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
