/*
 * Declares three city lookups: by country id, the default city for a country, and by city id. Each
 * is a blocking method with a Task-returning twin that shares its request and response types, so
 * switching to async leaves request construction unchanged. The interface is IDisposable.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Persistence.Terminals
{
	public interface ICityRepository
		: IDisposable
	{
		CityRepositoryLoadByCountryIdResponse LoadByCountryId(
			CityRepositoryLoadByCountryIdRequest request);

		Task<CityRepositoryLoadByCountryIdResponse> LoadByCountryIdAsync(
			CityRepositoryLoadByCountryIdRequest request);

		CityRepositoryLoadDefaultByCountryResponse LoadDefaultByCountry(
			CityRepositoryLoadDefaultByCountryRequest request);

		Task<CityRepositoryLoadDefaultByCountryResponse> LoadDefaultByCountryAsync(
			CityRepositoryLoadDefaultByCountryRequest request);

		CityRepositoryLoadByIdResponse LoadById(
			CityRepositoryLoadByIdRequest request);

		Task<CityRepositoryLoadByIdResponse> LoadByIdAsync(
			CityRepositoryLoadByIdRequest request);
	}
}
