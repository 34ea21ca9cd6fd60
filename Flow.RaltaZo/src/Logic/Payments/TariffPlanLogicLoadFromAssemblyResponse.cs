/*
 * Wraps the calculator built from a tariff plan's assembly. The constructor stores the reference
 * as given, including null, and the read-only property returns that same instance.
 */
namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Holds the calculator built from the assembly bytes.
    /// </summary>
    public class TariffPlanLogicLoadFromAssemblyResponse
    {
        private ITariffPlanCalculatorLogic _tariffPlanCalculatorLogic;

        public TariffPlanLogicLoadFromAssemblyResponse(ITariffPlanCalculatorLogic tariffPlanCalculatorLogic)
        {
            _tariffPlanCalculatorLogic = tariffPlanCalculatorLogic;
        }

        public ITariffPlanCalculatorLogic TariffPlanCalculatorLogic
        {
            get { return _tariffPlanCalculatorLogic; }
        }
    }
}
