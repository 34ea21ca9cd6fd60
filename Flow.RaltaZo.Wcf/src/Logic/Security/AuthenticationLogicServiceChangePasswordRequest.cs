/*
 * WCF request message for a password change: a mutable nullable user token followed by old, new
 * and repeated new password strings, in body order 0 to 3. The constructor takes only the three
 * passwords, so the token stays null until SetUserToken is called. The passwords are readonly and
 * cannot change after construction.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceChangePasswordRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        [MessageBodyMember(Order = 1, Name = "OldPassword")]
        private readonly String _oldPassword;
        [MessageBodyMember(Order = 2, Name = "NewPassword")]
        private readonly String _newPassword;
        [MessageBodyMember(Order = 3, Name = "NewPasswordRepeated")]
        private readonly String _newPasswordRepeated;

        /// <summary>
        /// Stores all three strings exactly as passed, null or empty included, without checking
        /// them.
        /// </summary>
        public AuthenticationLogicServiceChangePasswordRequest(String oldPassword, String newPassword, String newPasswordRepeated)
        {
            _oldPassword = oldPassword;
            _newPassword = newPassword;
            _newPasswordRepeated = newPasswordRepeated;
        }

        public AuthenticationLogicServiceChangePasswordRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public String OldPassword
        {
            get { return _oldPassword; }
        }

        public String NewPassword
        {
            get { return _newPassword; }
        }

        public String NewPasswordRepeated
        {
            get { return _newPasswordRepeated; }
        }

        /// <summary>
        /// Only the token stays mutable after construction; each call replaces the previous value.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
