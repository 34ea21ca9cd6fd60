using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A city to choose parking meters from.
    /// </summary>
    public class City
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
