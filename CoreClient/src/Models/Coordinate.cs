namespace CoreClient.Models
{
    /// <summary>
    /// A position given by the GPS service, in degrees.
    /// </summary>
    public class Coordinate
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
