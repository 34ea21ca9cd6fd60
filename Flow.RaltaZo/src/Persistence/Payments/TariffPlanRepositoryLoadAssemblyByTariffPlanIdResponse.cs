namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response class for the load assmebly by tariff plan id
    /// </summary>
    public class TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse
    {
        /// <summary>
        /// The assembly of the tariff plan
        /// </summary>
        private byte[] _assembly;

        /// <summary>
        /// Constructor of the response class for the tariff plan repository
        /// </summary>
        /// <param name="assembly">The assembly of the tariff plan</param>
        public TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse(byte[] assembly)
        {
            // The byte array is stored as given, not copied, so the caller and the holder of this
            // response share the same buffer.
            this._assembly = assembly;
        }

        /// <summary>
        /// Getter for the assembly of the tariff plan
        /// </summary>
        public byte[] Assembly { get { return _assembly; } }
    }
}
