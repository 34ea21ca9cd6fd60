using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A country; a new instance has an empty id.
    /// </summary>
    public class Country
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
