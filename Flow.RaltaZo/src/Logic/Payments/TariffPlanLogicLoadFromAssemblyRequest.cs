namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the stored assembly bytes of a tariff plan.
    /// </summary>
    public class TariffPlanLogicLoadFromAssemblyRequest
    {
        private byte[] _assembly;

        public TariffPlanLogicLoadFromAssemblyRequest(byte[] assembly)
        {
            _assembly = assembly;
        }

        public byte[] Assembly
        {
            get { return _assembly; }
        }
    }
}
