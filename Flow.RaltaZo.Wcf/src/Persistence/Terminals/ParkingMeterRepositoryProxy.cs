/*
 * Defines the WCF message contracts for the parking meter service and the proxy that converts
 * between them and the repository's own request and response types. Each repository request is
 * copied field by field into a service request, and each service response is unwrapped into a
 * repository response. Every service request also has a nullable user token that no constructor
 * sets: it stays null until SetUserToken is called on that instance. The response contracts hold
 * the repository's nested ParkingMeter types directly, so a result list or meter passes through
 * without per-item mapping.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Supplies only the Convert overrides for the five meter queries; the service itself is held
    /// by ParkingMeterRepositoryProxyBase.
    /// </summary>
    public class ParkingMeterRepositoryProxy : ParkingMeterRepositoryProxyBase
    {
        /// <summary>
        /// The service is handed to the base class unchanged; this class keeps no state of its own.
        /// </summary>
        public ParkingMeterRepositoryProxy(IParkingMeterRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        /// <summary>
        /// Arguments go in the order the service constructor declares them, maximum count first,
        /// then latitude, then longitude; for example MaxAmount 5 at 52.1, 4.3 becomes (5, 52.1m,
        /// 4.3m). Swapping latitude and longitude would still compile, because both are decimal.
        /// </summary>
        protected override ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest Convert(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request) 
        {
            return new ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest(request.MaxAmount, request.Latitude, request.Longitude);
        }
        /// <summary>
        /// The same enumerable reference is passed on; a null list stays null and nothing is
        /// enumerated here.
        /// </summary>
        protected override ParkingMeterRepositoryLoadNearestByGeoLocationResponse Convert(ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse response) 
        {
            return new ParkingMeterRepositoryLoadNearestByGeoLocationResponse(response.ParkingMeters);
        }
        /// <summary>
        /// Only the city key is copied, and the token stays null.
        /// </summary>
        protected override ParkingMeterRepositoryServiceLoadDefaultByCityRequest Convert(ParkingMeterRepositoryLoadDefaultByCityRequest request) 
        {
            return new ParkingMeterRepositoryServiceLoadDefaultByCityRequest(request.CityId);
        }
        /// <summary>
        /// The single meter is passed on as is, including null.
        /// </summary>
        protected override ParkingMeterRepositoryLoadDefaultByCityResponse Convert(ParkingMeterRepositoryServiceLoadDefaultByCityResponse response) 
        {
            return new ParkingMeterRepositoryLoadDefaultByCityResponse(response.Meter);
        }
        /// <summary>
        /// Like the default-by-city request, only CityId is carried over.
        /// </summary>
        protected override ParkingMeterRepositoryServiceLoadByCityRequest Convert(ParkingMeterRepositoryLoadByCityRequest request) 
        {
            return new ParkingMeterRepositoryServiceLoadByCityRequest(request.CityId);
        }
        protected override ParkingMeterRepositoryLoadByCityResponse Convert(ParkingMeterRepositoryServiceLoadByCityResponse response) 
        {
            return new ParkingMeterRepositoryLoadByCityResponse(response.ParkingMeters);
        }
        /// <summary>
        /// Whatever keys the repository request holds, the result is a blank contract whose only
        /// field is the unset token.
        /// </summary>
        protected override ParkingMeterRepositoryServiceLoadByIdRequest Convert(ParkingMeterRepositoryLoadByIdRequest request) 
        {
            // The service request carries only the token, so the meter key is not sent.
            return new ParkingMeterRepositoryServiceLoadByIdRequest();
        }
        /// <summary>
        /// Nothing is read from the service response here.
        /// </summary>
        protected override ParkingMeterRepositoryLoadByIdResponse Convert(ParkingMeterRepositoryServiceLoadByIdResponse response) 
        {
            // The service response has no body, so the meter is null.
            return new ParkingMeterRepositoryLoadByIdResponse(null);
        }
        protected override ParkingMeterRepositoryServiceLoadByNameRequest Convert(ParkingMeterRepositoryLoadByNameRequest request) 
        {
            // The service request carries only the token, so the meter name is not sent.
            return new ParkingMeterRepositoryServiceLoadByNameRequest();
        }
        protected override ParkingMeterRepositoryLoadByNameResponse Convert(ParkingMeterRepositoryServiceLoadByNameResponse response) 
        {
            // The service response has no body, so the meter is null.
            return new ParkingMeterRepositoryLoadByNameResponse(null);
        }
    }
    /// <summary>
    /// In every contract here, the Name of each body member fixes the wire element name, so
    /// renaming a private field does not change the message, and Order fixes element order within
    /// the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadByCityRequest {
        
        /// <summary>
        /// Order 0 puts the token ahead of the query fields in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        /// <summary>
        /// A Guid cannot be null, so a request built with the parameterless constructor carries
        /// Guid.Empty for the city.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CityId", Order=1)]
        private System.Guid _cityId;
        
        /// <summary>
        /// Only the city is set; call SetUserToken afterwards if the token must be sent.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadByCityRequest(System.Guid cityId) {
            this._cityId = cityId;
        }

        public ParkingMeterRepositoryServiceLoadByCityRequest() {
        }

        /// <summary>
        /// Reads null until SetUserToken has run on this instance.
        /// </summary>
        public System.Nullable<System.Guid> UserToken {
            get {
                return this._userToken;
            }
        }

        public System.Guid CityId {
            get {
                return this._cityId;
            }
        }

        /// <summary>
        /// Once set, the token can be replaced but not cleared back to null.
        /// </summary>
        public void SetUserToken(System.Guid userToken) {
            this._userToken = new System.Nullable<System.Guid>(userToken);
        }
    }
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadByCityResponse {
        
        /// <summary>
        /// The element type is the nested ParkingMeter of the repository response, so service and
        /// repository share one meter type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ParkingMeters", Order=0)]
        private System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadByCityResponse.ParkingMeter> _parkingMeters;
        
        /// <summary>
        /// Keeps the caller's sequence rather than copying it, so later changes to that collection
        /// show through.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadByCityResponse(System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadByCityResponse.ParkingMeter> parkingMeters) {
            this._parkingMeters = parkingMeters;
        }

        public ParkingMeterRepositoryServiceLoadByCityResponse() {
        }

        public System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadByCityResponse.ParkingMeter> ParkingMeters {
            get {
                return this._parkingMeters;
            }
        }
    }
    /// <summary>
    /// The token is the only body member, so the service request names no meter.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        public ParkingMeterRepositoryServiceLoadByIdRequest() {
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
    /// <summary>
    /// Same shape as the by-id request: a token and nothing else.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadByNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        public ParkingMeterRepositoryServiceLoadByNameRequest() {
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
    /// <summary>
    /// Same layout as the by-city request, token then CityId, but a separate contract type per
    /// operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadDefaultByCityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CityId", Order=1)]
        private System.Guid _cityId;
        
        public ParkingMeterRepositoryServiceLoadDefaultByCityRequest(System.Guid cityId) {
            this._cityId = cityId;
        }

        public ParkingMeterRepositoryServiceLoadDefaultByCityRequest() {
        }

        public System.Nullable<System.Guid> UserToken {
            get {
                return this._userToken;
            }
        }

        public System.Guid CityId {
            get {
                return this._cityId;
            }
        }

        public void SetUserToken(System.Guid userToken) {
            this._userToken = new System.Nullable<System.Guid>(userToken);
        }
    }
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadDefaultByCityResponse {
        
        /// <summary>
        /// Holds one meter rather than a list, and it can be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Meter", Order=0)]
        private Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter _meter;
        
        public ParkingMeterRepositoryServiceLoadDefaultByCityResponse(Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter parkingMeter) {
            this._meter = parkingMeter;
        }

        public ParkingMeterRepositoryServiceLoadDefaultByCityResponse() {
        }

        public Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter Meter {
            get {
                return this._meter;
            }
        }
    }
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserToken", Order=0)]
        private System.Nullable<System.Guid> _userToken;
        
        /// <summary>
        /// The constructor stores the value without a range check, so zero or a negative count
        /// reaches the service unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MaxAmount", Order=1)]
        private int _maxAmount;
        
        /// <summary>
        /// Coordinates are decimal, not double, so the value given to the constructor is the value
        /// serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Latitude", Order=2)]
        private decimal _latitude;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Longitude", Order=3)]
        private decimal _longitude;
        
        /// <summary>
        /// The coordinates are stored without validation, and the token stays null here as in the
        /// other requests.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest(int maxAmount, decimal latitude, decimal longitude) {
            this._maxAmount = maxAmount;
            this._latitude = latitude;
            this._longitude = longitude;
        }

        /// <summary>
        /// All four fields keep their defaults: null token, 0 for the count and 0 for both
        /// coordinates.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest() {
        }

        public System.Nullable<System.Guid> UserToken {
            get {
                return this._userToken;
            }
        }

        public int MaxAmount {
            get {
                return this._maxAmount;
            }
        }

        public decimal Latitude {
            get {
                return this._latitude;
            }
        }

        public decimal Longitude {
            get {
                return this._longitude;
            }
        }

        /// <summary>
        /// Every request type has this same setter, so the token can be applied after conversion
        /// whatever the operation.
        /// </summary>
        public void SetUserToken(System.Guid userToken) {
            this._userToken = new System.Nullable<System.Guid>(userToken);
        }
    }
    [System.ServiceModel.MessageContractAttribute()]
    public class ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse {
        
        /// <summary>
        /// As with the by-city response, the list element type is nested in the matching repository
        /// response class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ParkingMeters", Order=0)]
        private System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadNearestByGeoLocationResponse.ParkingMeter> _parkingMeters;
        
        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse(System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadNearestByGeoLocationResponse.ParkingMeter> parkingMeters) {
            this._parkingMeters = parkingMeters;
        }

        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse() {
        }

        public System.Collections.Generic.IEnumerable<Flow.RaltaZo.Persistence.Terminals.ParkingMeterRepositoryLoadNearestByGeoLocationResponse.ParkingMeter> ParkingMeters {
            get {
                return this._parkingMeters;
            }
        }
    }
}
