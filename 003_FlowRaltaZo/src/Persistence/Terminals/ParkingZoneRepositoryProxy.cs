using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Adds no Convert overrides, so all of its behaviour comes from
    /// ParkingZoneRepositoryProxyBase.
    /// </summary>
    public class ParkingZoneRepositoryProxy : ParkingZoneRepositoryProxyBase
    {
        public ParkingZoneRepositoryProxy(IParkingZoneRepositoryService repositoryService)
            : base(repositoryService)
        {
        }
    }
    /// <summary>
    /// The body holds only the nullable user token, which stays null until SetUserToken is called.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingZoneRepositoryServiceLoadByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        public ParkingZoneRepositoryServiceLoadByIdRequest() {
        }

        public System.Nullable<System.Guid> UserToken {
            get {
                return this._userToken;
            }
        }

        public void SetUserToken(System.Guid userToken) {
            this._userToken = new System.Nullable<System.Guid>(userToken);
        }
    }
}
