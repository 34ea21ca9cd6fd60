using System;
using System.Collections.Generic;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Security
{
    #region Members

    /// <summary>
    ///     Represents the <see cref="ClaimTypeKeys" /> class.
    /// </summary>
    public static class ClaimTypeKeys
    {
        /// <summary>
        ///     Gets the value of <see cref="ClaimTypeKey" /> that represents the Role.
        /// </summary>
        public static readonly ClaimTypeKey Role = new ClaimTypeKey(new Guid("ffe86f4a-7a2d-4ec2-8e0f-dbe8b2c32177"));
    }

    /// <summary>
    ///     Represents the <see cref="ClaimTypes" /> class.
    /// </summary>
    public class ClaimTypes : Lifestyle<string, IClaimTypes>, IClaimTypes
    {
        #region Constructors

        /// <summary>
        ///     Initializes an instance of <see cref="ClaimTypes" />.
        /// </summary>
        public ClaimTypes(Dictionary<ClaimTypeKey, IClaimType> all)
        {
            // The dictionary is kept by reference and returned as is by All(), so changes a caller
            // makes to it are seen by every later caller.
            _all = all;

            // Enum references
            _role = all[ClaimTypeKeys.Role];
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Gets the value of <see cref="_role" />.
        /// </summary>
        public static IClaimType Role
        {
            get
            {
                // The Lifestyle base is keyed by string here, and the handle is disposed once the
                // role claim kind is read.
                using (var lifestyle = Current())
                    return lifestyle.Instance.Role;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_role" />.
        /// </summary>
        IClaimType IClaimTypes.Role
        {
            get
            {
                return _role;
            }
        }

        /// <summary>
        ///     Gets all the <see cref="IClaimType" />.
        /// </summary>
        public static Dictionary<ClaimTypeKey, IClaimType> All()
        {
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<ClaimTypeKey, IClaimType> IClaimTypes.All()
        {

            return _all;
        }

        #endregion

        #region Fields

        /// <summary>
        ///     A private field of type <see cref="Dictionary(TKey, TValue)" /> that represents all the
        ///     <see cref="IClaimType" />.
        /// </summary>
        private readonly Dictionary<ClaimTypeKey, IClaimType> _all;

        /// <summary>
        ///     A private field of type <see cref="IClaimType" /> that represents the Role.
        /// </summary>
        private readonly IClaimType _role;

        #endregion

    }

    #endregion
}
