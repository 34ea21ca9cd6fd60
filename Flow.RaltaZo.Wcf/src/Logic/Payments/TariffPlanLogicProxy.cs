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

        protected override TariffPlanLogicServiceLoadFromAssemblyRequest Convert(TariffPlanLogicLoadFromAssemblyRequest request)
        {
            // The service request carries only the user token; the assembly bytes are not sent.
            return new TariffPlanLogicServiceLoadFromAssemblyRequest();
        }

        protected override TariffPlanLogicLoadFromAssemblyResponse Convert(TariffPlanLogicServiceLoadFromAssemblyResponse response)
        {
            // The service reply has no body members, so no calculator comes back.
            return new TariffPlanLogicLoadFromAssemblyResponse(null);
        }
    }
}
