/*
 * Immutable result of LoadByMobileNumber, shaped like the current-user response: one
 * IRaltaZoAccount, stored without checks.
 */
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Persistence.Security
{
  public class SecurityRepositoryLoadByMobileNumberResponse
  {
    private readonly IRaltaZoAccount _account;

    public SecurityRepositoryLoadByMobileNumberResponse(IRaltaZoAccount account)
    {
      _account = account;      
    }

    public IRaltaZoAccount Account {
      get { return _account; }
    }
  }
}
