using System;
using System.Collections.Generic;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Domain.Security
{
    #region Members

    /// <summary>
    ///     Represents the <see cref="RaltaZoAccountTypeKeys" /> class.
    /// </summary>
    public static class RaltaZoAccountTypeKeys
    {
        /// <summary>
        ///     Gets the value of <see cref="RaltaZoAccountTypeKey" /> that represents the AppUser.
        /// </summary>
        public static readonly RaltaZoAccountTypeKey AppUser = new RaltaZoAccountTypeKey(new Guid("3046fe69-b377-4abd-b37a-b5063837ba68"));

        /// <summary>
        ///     Gets the value of <see cref="RaltaZoAccountTypeKey" /> that represents the InvoiceUser.
        /// </summary>
        public static readonly RaltaZoAccountTypeKey InvoiceUser = new RaltaZoAccountTypeKey(new Guid("c7cd4b44-2fda-4749-8ec2-65a1f65de0d0"));

        /// <summary>
        ///     Gets the value of <see cref="RaltaZoAccountTypeKey" /> that represents the JobUser.
        /// </summary>
        public static readonly RaltaZoAccountTypeKey JobUser = new RaltaZoAccountTypeKey(new Guid("1b7849a2-9fd1-430b-99f5-1e19c514228d"));

        /// <summary>
        ///     Gets the value of <see cref="RaltaZoAccountTypeKey" /> that represents the ParkingAttendant.
        /// </summary>
        public static readonly RaltaZoAccountTypeKey ParkingAttendant = new RaltaZoAccountTypeKey(new Guid("0020ed08-e8ff-487e-8c52-d0496d9b5d57"));
    }

    /// <summary>
    ///     Represents the <see cref="RaltaZoAccountTypes" /> class.
    /// </summary>
    public class RaltaZoAccountTypes : Lifestyle<CultureKey, IRaltaZoAccountTypes>, IRaltaZoAccountTypes
    {
        #region Constructors

        /// <summary>
        ///     Initializes an instance of <see cref="RaltaZoAccountTypes" />.
        /// </summary>
        public RaltaZoAccountTypes(Dictionary<RaltaZoAccountTypeKey, IRaltaZoAccountType> all)
        {
            // The dictionary is kept by reference and handed back as is by All(), so changes a
            // caller makes to it show up for every later caller.
            _all = all;

            // Enum references
            _appUser = all[RaltaZoAccountTypeKeys.AppUser];
            // Each indexer throws KeyNotFoundException if its fixed key is missing, so the
            // dictionary must contain all four account kinds or construction fails.
            _invoiceUser = all[RaltaZoAccountTypeKeys.InvoiceUser];
            _jobUser = all[RaltaZoAccountTypeKeys.JobUser];
            _parkingAttendant = all[RaltaZoAccountTypeKeys.ParkingAttendant];
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Gets the value of <see cref="_appUser" />.
        /// </summary>
        public static IRaltaZoAccountType AppUser
        {
            get
            {
                // Each static getter asks the Lifestyle base for the instance current for the
                // active culture key and disposes the handle once the value is read.
                using (var lifestyle = Current())
                    return lifestyle.Instance.AppUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_invoiceUser" />.
        /// </summary>
        public static IRaltaZoAccountType InvoiceUser
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.InvoiceUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_jobUser" />.
        /// </summary>
        public static IRaltaZoAccountType JobUser
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.JobUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_parkingAttendant" />.
        /// </summary>
        public static IRaltaZoAccountType ParkingAttendant
        {
            get
            {
                using (var lifestyle = Current())
                    return lifestyle.Instance.ParkingAttendant;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_appUser" />.
        /// </summary>
        IRaltaZoAccountType IRaltaZoAccountTypes.AppUser
        {
            // The cached references are read once in the constructor, so they always match the
            // entries in _all at build time.
            get
            {
                return _appUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_invoiceUser" />.
        /// </summary>
        IRaltaZoAccountType IRaltaZoAccountTypes.InvoiceUser
        {
            get
            {
                return _invoiceUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_jobUser" />.
        /// </summary>
        IRaltaZoAccountType IRaltaZoAccountTypes.JobUser
        {
            get
            {
                return _jobUser;
            }
        }

        /// <summary>
        ///     Gets the value of <see cref="_parkingAttendant" />.
        /// </summary>
        IRaltaZoAccountType IRaltaZoAccountTypes.ParkingAttendant
        {
            get
            {
                return _parkingAttendant;
            }
        }

        /// <summary>
        ///     Gets all the <see cref="IRaltaZoAccountType" />.
        /// </summary>
        public static Dictionary<RaltaZoAccountTypeKey, IRaltaZoAccountType> All()
        {
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<RaltaZoAccountTypeKey, IRaltaZoAccountType> IRaltaZoAccountTypes.All()
        {

            return _all;
        }

        #endregion

        #region Fields

        /// <summary>
        ///     A private field of type <see cref="Dictionary(TKey, TValue)" /> that represents all the
        ///     <see cref="IRaltaZoAccountType" />.
        /// </summary>
        private readonly Dictionary<RaltaZoAccountTypeKey, IRaltaZoAccountType> _all;

        /// <summary>
        ///     A private field of type <see cref="IRaltaZoAccountType" /> that represents the AppUser.
        /// </summary>
        private readonly IRaltaZoAccountType _appUser;

        /// <summary>
        ///     A private field of type <see cref="IRaltaZoAccountType" /> that represents the InvoiceUser.
        /// </summary>
        private readonly IRaltaZoAccountType _invoiceUser;

        /// <summary>
        ///     A private field of type <see cref="IRaltaZoAccountType" /> that represents the JobUser.
        /// </summary>
        private readonly IRaltaZoAccountType _jobUser;

        /// <summary>
        ///     A private field of type <see cref="IRaltaZoAccountType" /> that represents the ParkingAttendant.
        /// </summary>
        private readonly IRaltaZoAccountType _parkingAttendant;

        #endregion

    }

    #endregion
}
