/*
 * Declares parking meter lookups: the nearest to a geolocation, the default for a city, by city,
 * by id and by name. Each has its own request and response types and a Task-returning twin that
 * shares both, and the interface is IDisposable.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Persistence.Terminals
{
	public interface IParkingMeterRepository
		: IDisposable
	{
		ParkingMeterRepositoryLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(
			ParkingMeterRepositoryLoadNearestByGeoLocationRequest request);

		Task<ParkingMeterRepositoryLoadNearestByGeoLocationResponse> LoadNearestByGeoLocationAsync(
			ParkingMeterRepositoryLoadNearestByGeoLocationRequest request);

		/// <summary>
		/// LoadDefaultByCity and LoadByCity take different request types, so one request object
		/// cannot be passed to both.
		/// </summary>
		ParkingMeterRepositoryLoadDefaultByCityResponse LoadDefaultByCity(
			ParkingMeterRepositoryLoadDefaultByCityRequest request);

		Task<ParkingMeterRepositoryLoadDefaultByCityResponse> LoadDefaultByCityAsync(
			ParkingMeterRepositoryLoadDefaultByCityRequest request);

		ParkingMeterRepositoryLoadByCityResponse LoadByCity(
			ParkingMeterRepositoryLoadByCityRequest request);

		Task<ParkingMeterRepositoryLoadByCityResponse> LoadByCityAsync(
			ParkingMeterRepositoryLoadByCityRequest request);

		ParkingMeterRepositoryLoadByIdResponse LoadById(
			ParkingMeterRepositoryLoadByIdRequest request);

		Task<ParkingMeterRepositoryLoadByIdResponse> LoadByIdAsync(
			ParkingMeterRepositoryLoadByIdRequest request);

		ParkingMeterRepositoryLoadByNameResponse LoadByName(
			ParkingMeterRepositoryLoadByNameRequest request);

		Task<ParkingMeterRepositoryLoadByNameResponse> LoadByNameAsync(
			ParkingMeterRepositoryLoadByNameRequest request);
	}
}
