/*
 * Immutable request holding the mobile number string for LoadByMobileNumber; the value is stored
 * as given, with no trimming or format check.
 */
using System;

namespace Flow.RaltaZo.Persistence.Security
{
  public class SecurityRepositoryLoadByMobileNumberRequest
  {
    private readonly String _mobileNumber;

    public SecurityRepositoryLoadByMobileNumberRequest(String mobileNumber)
    {
      _mobileNumber = mobileNumber;
    }

    public String MobileNumber {
      get { return _mobileNumber; }
    }
  }
}
