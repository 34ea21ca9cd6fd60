/*
 * Base for security repositories that look up an IRaltaZoAccount either for the current user's
 * token or by mobile number. Subclasses implement the two synchronous loads, and each Async method
 * queues its synchronous counterpart through Task.Factory.StartNew.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Security
{
  public abstract class SecurityRepositoryBase : ISecurityRepository
  {
    public abstract SecurityRepositoryLoadByCurrentUserResponse LoadByCurrentUser(SecurityRepositoryLoadByCurrentUserRequest request);
    public abstract SecurityRepositoryLoadByMobileNumberResponse LoadByMobileNumber(SecurityRepositoryLoadByMobileNumberRequest request);

    public Task<SecurityRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(SecurityRepositoryLoadByCurrentUserRequest request)
    {
      return Task.Factory.StartNew(()=> LoadByCurrentUser(request));
    }

    public Task<SecurityRepositoryLoadByMobileNumberResponse> LoadByMobileNumberAsync(SecurityRepositoryLoadByMobileNumberRequest request)
    {
      return Task.Factory.StartNew(()=> LoadByMobileNumber(request));
    }

    #region IDisposable Implementation

    /// <summary>
    /// Empty, because the base has no fields to release.
    /// </summary>
    public void Dispose() { }

    #endregion
  }
}
