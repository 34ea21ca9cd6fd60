/*
 * Immutable result of LoadByCurrentUser wrapping the found account; the constructor stores
 * whatever it is given, null included, without checks.
 */
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Persistence.Security
{
  public class SecurityRepositoryLoadByCurrentUserResponse
  {
    private readonly IRaltaZoAccount _account;

    public SecurityRepositoryLoadByCurrentUserResponse(IRaltaZoAccount account)
    {
      _account = account;      
    }

    public IRaltaZoAccount Account {
      get { return _account; }
    }
  }
}
