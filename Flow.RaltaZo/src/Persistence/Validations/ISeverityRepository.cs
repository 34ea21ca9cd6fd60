/*
 * Declares one operation that loads all severities, as a blocking call plus a Task-returning twin
 * sharing the same request and response types. The interface is IDisposable.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Validations;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Validations
{
	public interface ISeverityRepository
		: IDisposable
	{
		SeverityRepositoryLoadAllSeveritiesResponse LoadAllSeverities(
			SeverityRepositoryLoadAllSeveritiesRequest request);

		Task<SeverityRepositoryLoadAllSeveritiesResponse> LoadAllSeveritiesAsync(
			SeverityRepositoryLoadAllSeveritiesRequest request);
	}
}
