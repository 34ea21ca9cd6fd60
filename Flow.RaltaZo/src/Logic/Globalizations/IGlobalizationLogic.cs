/*
 * Converts times to Romance Standard Time through one request and response pair, offered as a
 * blocking and a Task-returning call; the logic is IDisposable.
 */
namespace Flow.RaltaZo.Logic.Globalizations
{
    using System;
    using System.Threading.Tasks;
    public interface IGlobalizationLogic : IDisposable
    {
        GlobalizationLogicToRomanceStandardTimeResponse ToRomanceStandardTime(GlobalizationLogicToRomanceStandardTimeRequest request);
        Task<GlobalizationLogicToRomanceStandardTimeResponse> ToRomanceStandardTimeAsync(GlobalizationLogicToRomanceStandardTimeRequest request);
    }
}
