/*
 * Immutable request carrying the user token Guid that LoadByCurrentUser resolves to an account;
 * the token is fixed at construction.
 */
using System;

namespace Flow.RaltaZo.Persistence.Security
{
  public class SecurityRepositoryLoadByCurrentUserRequest
  {
    private readonly Guid _userToken;

    public SecurityRepositoryLoadByCurrentUserRequest(Guid userToken)
    {
      _userToken = userToken;
    }

    public Guid UserToken {
      get { return _userToken; }
    }
  }
}
