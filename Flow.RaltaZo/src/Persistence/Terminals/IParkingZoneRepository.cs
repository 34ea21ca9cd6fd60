/*
 * Declares a single parking zone lookup by id, as a blocking call plus a Task-returning twin
 * sharing the same request and response types. The interface is IDisposable.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Persistence.Terminals
{
	public interface IParkingZoneRepository
		: IDisposable
	{
		ParkingZoneRepositoryLoadByIdResponse LoadById(
			ParkingZoneRepositoryLoadByIdRequest request);

		Task<ParkingZoneRepositoryLoadByIdResponse> LoadByIdAsync(
			ParkingZoneRepositoryLoadByIdRequest request);
	}
}
