/*
 * Declares two tariff plan lookups, one by parking zone id and time and one loading an assembly by
 * tariff plan id. Each comes as a blocking method plus a Task-returning twin that shares its
 * request and response types, and since the interface is IDisposable, holders should dispose it
 * after use.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
	public interface ITariffPlanRepository
		: IDisposable
	{
		TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(
			TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request);

		Task<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse> LoadByParkingZoneIdAndTimeAsync(
			TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request);

		TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(
			TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request);

		Task<TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse> LoadAssemblyByTariffPlanIdAsync(
			TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request);
	}
}
