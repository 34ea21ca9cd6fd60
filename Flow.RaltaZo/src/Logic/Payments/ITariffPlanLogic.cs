/*
 * Offers LoadFromAssembly as a blocking and a Task-returning call on one request and response
 * pair; the logic is IDisposable.
 */
namespace Flow.RaltaZo.Logic.Payments
{
    using System;
    using System.Threading.Tasks;
    public interface ITariffPlanLogic : IDisposable
    {
        TariffPlanLogicLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicLoadFromAssemblyRequest request);
        Task<TariffPlanLogicLoadFromAssemblyResponse> LoadFromAssemblyAsync(TariffPlanLogicLoadFromAssemblyRequest request);
    }
}
