namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Maps the city requests and responses to the service message contracts and back.
    /// </summary>
    public class CityRepositoryProxy : CityRepositoryProxyBase
    {
        public CityRepositoryProxy(ICityRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        protected override CityRepositoryServiceLoadByCountryIdRequest Convert(CityRepositoryLoadByCountryIdRequest request)
        {
            return new CityRepositoryServiceLoadByCountryIdRequest(request.CountryId);
        }

        protected override CityRepositoryLoadByCountryIdResponse Convert(CityRepositoryServiceLoadByCountryIdResponse response)
        {
            return new CityRepositoryLoadByCountryIdResponse(response.Cities);
        }

        protected override CityRepositoryServiceLoadDefaultByCountryRequest Convert(CityRepositoryLoadDefaultByCountryRequest request)
        {
            return new CityRepositoryServiceLoadDefaultByCountryRequest(request.CountryId);
        }

        protected override CityRepositoryLoadDefaultByCountryResponse Convert(CityRepositoryServiceLoadDefaultByCountryResponse response)
        {
            return new CityRepositoryLoadDefaultByCountryResponse(response.DefaultCity);
        }

        /// <summary>
        /// The service request carries only the token, so the city and culture keys are not sent.
        /// </summary>
        protected override CityRepositoryServiceLoadByIdRequest Convert(CityRepositoryLoadByIdRequest request)
        {
            return new CityRepositoryServiceLoadByIdRequest();
        }

        /// <summary>
        /// The service response has no body, so the city is null.
        /// </summary>
        protected override CityRepositoryLoadByIdResponse Convert(CityRepositoryServiceLoadByIdResponse response)
        {
            return new CityRepositoryLoadByIdResponse(null);
        }
    }
}
