/*
 * WCF contract that reads the application settings in a single operation, offered both as a
 * blocking call and as a Begin/End pair over the same message.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Configurations
{
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Persistence/Configurations")]
    public interface IAppSettingsRepositoryService : IDisposable
    {
        /// <summary>
        /// A failure may come back as a SOAP fault whose detail is a Guid, which a client receives
        /// as FaultException&lt;Guid&gt;.
        /// </summary>
        [FaultContract(typeof(Guid))]
        [OperationContract(Name = "LoadAllAppSettings")]
        AppSettingsRepositoryServiceLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryServiceLoadAllAppSettingsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://Flow.RaltaZo/Persistence/Configurations/IAppSettingsRepositoryService/LoadAllAppSettings", ReplyAction = "http://Flow.RaltaZo/Persistence/Configurations/IAppSettingsRepositoryService/LoadAllAppSettingsResponse")]
        IAsyncResult BeginLoadAllAppSettings(AppSettingsRepositoryServiceLoadAllAppSettingsRequest request, AsyncCallback callback, object asyncState);

        AppSettingsRepositoryServiceLoadAllAppSettingsResponse EndLoadAllAppSettings(IAsyncResult result);
    }
}
