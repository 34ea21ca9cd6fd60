/*
 * Declares security lookups by current user and by mobile number, each as a blocking call plus a
 * Task-returning twin that shares the same request and response types. The interface is
 * IDisposable, so the holder disposes it.
 */
using System;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Persistence.Security
{
	public interface ISecurityRepository
		: IDisposable
	{
		SecurityRepositoryLoadByCurrentUserResponse LoadByCurrentUser(
			SecurityRepositoryLoadByCurrentUserRequest request);

		Task<SecurityRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(
			SecurityRepositoryLoadByCurrentUserRequest request);

		SecurityRepositoryLoadByMobileNumberResponse LoadByMobileNumber(
			SecurityRepositoryLoadByMobileNumberRequest request);

		Task<SecurityRepositoryLoadByMobileNumberResponse> LoadByMobileNumberAsync(
			SecurityRepositoryLoadByMobileNumberRequest request);
	}
}
