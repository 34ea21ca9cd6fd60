using System;
using System.Collections.Generic;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Security
{
    #region Members

    /// <summary>
    ///     Represents the <see cref="AuthenticationResultKeys" /> class.
    /// </summary>
    public static class AuthenticationResultKeys
    {
        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the ChangePassword.
        /// </summary>
        public static readonly AuthenticationResultKey ChangePassword = new AuthenticationResultKey(new Guid("1c58a3b6-a2df-4758-9468-d75b36b5cbcd"));

        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the ClosedAccount.
        /// </summary>
        public static readonly AuthenticationResultKey ClosedAccount = new AuthenticationResultKey(new Guid("75bdc136-3514-4756-8924-fb1d1183aa35"));

        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the Failed.
        /// </summary>
        public static readonly AuthenticationResultKey Failed = new AuthenticationResultKey(new Guid("33562d91-3c3b-4a7c-b505-f98f1fa87f01"));

        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the IncorrectPass.
        /// </summary>
        public static readonly AuthenticationResultKey IncorrectPass = new AuthenticationResultKey(new Guid("4a766b2c-19f3-414e-92bb-c4ff3a62a5ec"));

        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the Success.
        /// </summary>
        public static readonly AuthenticationResultKey Success = new AuthenticationResultKey(new Guid("f89bd492-fdd9-4bc9-935b-b4b15adf74db"));

        /// <summary>
        ///     Gets the value of <see cref="AuthenticationResultKey" /> that represents the VerifyAccount.
        /// </summary>
        public static readonly AuthenticationResultKey VerifyAccount = new AuthenticationResultKey(new Guid("deb49498-4875-4faa-9389-c14dcbce8d2b"));
    }

    /// <summary>
    ///     Represents the <see cref="AuthenticationResults" /> class.
    /// </summary>
    public class AuthenticationResults : Lifestyle<string, IAuthenticationResults>, IAuthenticationResults
    {
        #region Constructors

        /// <summary>
        ///     Initializes an instance of <see cref="AuthenticationResults" />.
        /// </summary>
        public AuthenticationResults(Dictionary<AuthenticationResultKey, IAuthenticationResult> all)
        {
            // The dictionary is kept by reference and returned as is by All(), so changes a caller
            // makes to it are seen by every later caller.
            _all = all;

            // Enum references
            _changePassword = all[AuthenticationResultKeys.ChangePassword];
            // Each indexer throws KeyNotFoundException if its fixed key is missing, so all six
            // outcomes must be present or construction fails; extra entries are allowed and
            // reached only through All().
            _closedAccount = all[AuthenticationResultKeys.ClosedAccount];
            _failed = all[AuthenticationResultKeys.Failed];
            _incorrectPass = all[AuthenticationResultKeys.IncorrectPass];
            _success = all[AuthenticationResultKeys.Success];
            _verifyAccount = all[AuthenticationResultKeys.VerifyAccount];
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Gets the value of <see cref="_changePassword" />.
        /// </summary>
        public static IAuthenticationResult ChangePassword
        {
            get
            {
                // Each static getter gets the current instance from the string-keyed Lifestyle
                // base and disposes the handle right after reading the value.
                using (var lifestyle = Current())
                    return lifestyle.Instance.ChangePassword;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_closedAccount" />.
        /// </summary>
        public static IAuthenticationResult ClosedAccount
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.ClosedAccount;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_failed" />.
        /// </summary>
        public static IAuthenticationResult Failed
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.Failed;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_incorrectPass" />.
        /// </summary>
        public static IAuthenticationResult IncorrectPass
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.IncorrectPass;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_success" />.
        /// </summary>
        public static IAuthenticationResult Success
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.Success;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_verifyAccount" />.
        /// </summary>
        public static IAuthenticationResult VerifyAccount
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.VerifyAccount;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_changePassword" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.ChangePassword
        {
            // The cached references are read once in the constructor, so they always match the
            // entries in _all at build time.
            get
            {
                return _changePassword;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_closedAccount" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.ClosedAccount
        {
            get
            {
                return _closedAccount;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_failed" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.Failed
        {
            get
            {
                return _failed;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_incorrectPass" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.IncorrectPass
        {
            get
            {
                return _incorrectPass;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_success" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.Success
        {
            get
            {
                return _success;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_verifyAccount" />.
        /// </summary>
        IAuthenticationResult IAuthenticationResults.VerifyAccount
        {
            get
            {
                return _verifyAccount;
            }
        }

        /// <summary>
        ///     Gets all the <see cref="IAuthenticationResult" />.
        /// </summary>
        public static Dictionary<AuthenticationResultKey, IAuthenticationResult> All()
        {
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<AuthenticationResultKey, IAuthenticationResult> IAuthenticationResults.All()
        {

            return _all;
        }

        #endregion

        #region Fields

        /// <summary>
        ///     A private field of type <see cref="Dictionary(TKey, TValue)" /> that represents all the
        ///     <see cref="IAuthenticationResult" />.
        /// </summary>
        private readonly Dictionary<AuthenticationResultKey, IAuthenticationResult> _all;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the ChangePassword.
        /// </summary>
        private readonly IAuthenticationResult _changePassword;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the ClosedAccount.
        /// </summary>
        private readonly IAuthenticationResult _closedAccount;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the Failed.
        /// </summary>
        private readonly IAuthenticationResult _failed;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the IncorrectPass.
        /// </summary>
        private readonly IAuthenticationResult _incorrectPass;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the Success.
        /// </summary>
        private readonly IAuthenticationResult _success;

        /// <summary>
        ///     A private field of type <see cref="IAuthenticationResult" /> that represents the VerifyAccount.
        /// </summary>
        private readonly IAuthenticationResult _verifyAccount;

        #endregion

    }

    #endregion
}
