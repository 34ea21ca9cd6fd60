/*
 * Declares the WCF contract for tariff plans in the Payments namespace. It has a single operation,
 * LoadFromAssembly, offered synchronously and as a Begin/End pair that shares one Action so WCF
 * handles both forms as one operation. Its faults carry a Guid detail.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Logic/Payments")]
    public interface ITariffPlanLogicService: IDisposable
    {
        [OperationContract(Name = "LoadFromAssembly")]
        [FaultContract(typeof(Guid))]
        TariffPlanLogicServiceLoadFromAssemblyResponse LoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Payments/ITariffPlanLogicService/LoadFromAssembly", ReplyAction="http://Flow.RaltaZo/Logic/Payments/ITariffPlanLogicService/LoadFromAssemblyResponse")]
        IAsyncResult BeginLoadFromAssembly(TariffPlanLogicServiceLoadFromAssemblyRequest request, AsyncCallback callback, object asyncState);
        TariffPlanLogicServiceLoadFromAssemblyResponse EndLoadFromAssembly(IAsyncResult result);
    }
}
