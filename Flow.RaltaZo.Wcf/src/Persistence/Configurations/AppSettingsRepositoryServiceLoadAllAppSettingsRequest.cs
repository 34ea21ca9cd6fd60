/*
 * Message contract for loading all app settings. Its only body member is an optional user token,
 * which stays null until SetUserToken sets it.
 */
namespace Flow.RaltaZo.Persistence.Configurations
{
    using System;
    using System.ServiceModel;
    using Braterio.Framework.Construction;

    [MessageContract]
    public class AppSettingsRepositoryServiceLoadAllAppSettingsRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

        #endregion
    }
}
