using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Converts between the LoadById messages; the calls themselves come from
    /// ParkingZoneRepositoryProxyBase.
    /// </summary>
    public class ParkingZoneRepositoryProxy : ParkingZoneRepositoryProxyBase
    {
        public ParkingZoneRepositoryProxy(IParkingZoneRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        /// <summary>
        /// The service request carries only the token, so the zone and culture keys are not sent.
        /// </summary>
        protected override ParkingZoneRepositoryServiceLoadByIdRequest Convert(ParkingZoneRepositoryLoadByIdRequest request)
        {
            return new ParkingZoneRepositoryServiceLoadByIdRequest();
        }

        /// <summary>
        /// The service response has no body, so the zone is null.
        /// </summary>
        protected override ParkingZoneRepositoryLoadByIdResponse Convert(ParkingZoneRepositoryServiceLoadByIdResponse response)
        {
            return new ParkingZoneRepositoryLoadByIdResponse(null);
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
