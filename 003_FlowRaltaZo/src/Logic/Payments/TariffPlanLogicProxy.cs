namespace Flow.RaltaZo.Logic.Payments
{
    public partial class TariffPlanLogicProxy : TariffPlanLogicProxyBase
    {
        /// <summary>
        /// All the work is done in the base class; this type only supplies the service client.
        /// </summary>
        public TariffPlanLogicProxy(ITariffPlanLogicService logicService) : base(logicService)
        {
        }
    }
}
