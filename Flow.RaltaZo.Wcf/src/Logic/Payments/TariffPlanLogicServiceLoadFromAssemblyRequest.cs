/*
 * Message contract for the load-from-assembly call whose body holds only a nullable user token.
 * The token stays null until SetUserToken is called.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class TariffPlanLogicServiceLoadFromAssemblyRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public TariffPlanLogicServiceLoadFromAssemblyRequest()
        {
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }
    }
}
