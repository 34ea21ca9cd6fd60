/*
 * Holds the app's shared string keys and fixed values, grouped by purpose, so that preference
 * storage, value converters, global data lookups, fonts and manual selection all use the same
 * names. Each nested class is a static holder of constants and keeps no state of its own.
 */
using System;

namespace CoreClient
{
    public static class Constants
    {
        public static class Preferences
        {
            public const string UserToken = "UserToken";
            public const string Language = "AppLanguage";
            public const string ParkingDiscoveryMethod = "ParkingDiscoveryMethod";
            
            /// <summary>
            /// As a compile-time constant, the value 22 is copied into each assembly that uses it
            /// when that assembly is built.
            /// </summary>
            public const int YearsEntriesForCreditCardValidityDate = 22;
            /// <summary>
            /// TimeSpan cannot be a const, so the two-hour limit is a static readonly field created
            /// once when the class is first used.
            /// </summary>
            public static readonly TimeSpan MaxSessionTime = TimeSpan.FromHours(2);
            /// <summary>
            /// Parsed once when the Preferences class is initialised; unlike its neighbours this
            /// field is not readonly, so any code can reassign it.
            /// </summary>
            public static Guid DefaultCountryId = Guid.Parse("C2FA077E-5E12-483C-A131-84A216C5BB4C");
        }

        public static class Converters
        {
            public const string ErrorStringToBool = "ErrorStringToBool";
            public const string InvertBool = "InvertBool";
        }

        public static class Entities
        {
            public const string PaymentMethods = "PaymentMethods";
            public const string AuthenticationResults = "AuthenticationResults";
        }

        public static class ExceptionErrorCode
        {
            /// <summary>
            /// These numeric codes are distinct integers, so callers can compare them directly to
            /// tell the two GPS cases apart.
            /// </summary>
            public const int GPSNotEnabled = 1;
            public const int GPSNoPermission = 2;
        }

        public static class FontFamily
        {
            public const string Regular = "Montserrat";
            public const string Bold = "Montserrat-Bold";
            public const string Light = "Montserrat-Light";
        }

        public static class GlobalData
        {
            public const string SelectedHistory = "SelectedHistory";
            public const string Principal = "Principal";
            public const string Customer = "Customer";
            public const string CurrentPlate = "CurrentPlate";
            public const string PlateToManage = "PlateToManage";
            public const string SessionParkingMeter = "SessionParkingMeter";
            public const string ActivityPausedTime = "ActivityPausedTime";
            public const string TopViewController = "TopViewController";
        }

        public static class ManualSelectionKey
        {
            public const string Country = "ManualSelectedCountry";
            public const string City = "ManualSelectedCity";
            public const string Parking = "ManualSelectedParking";
        }
    }
}
