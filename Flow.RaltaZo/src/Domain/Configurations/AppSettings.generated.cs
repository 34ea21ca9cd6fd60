/*
 * Holds one set of application settings, each an IAppSetting, taken from a dictionary keyed by the
 * AppSettingKey values declared in AppSettingKeys. The constructor looks up every known key once
 * and caches each result in its own field, so the explicit IAppSettings members are plain field
 * reads, and the whole dictionary stays reachable through All(). Static members with the same
 * names let callers read settings without holding an instance. Each of them calls Current(),
 * inherited from the Lifestyle base, reads the matching member from the Instance it holds, and
 * disposes the holder before returning. The instance those static members reach must therefore
 * have been built from a dictionary that contains all 36 keys.
 */
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Configurations
{
    /// <summary>
    /// The static members below depend on the base class's Current() to supply the IAppSettings
    /// instance they read. C# forbids a static member and an instance member of the same class from
    /// sharing a name. Implementing the interface explicitly is what lets static BaseUrl and
    /// IAppSettings.BaseUrl, and every other pair here, exist side by side.
    /// </summary>
    public class AppSettings : Lifestyle<CultureKey, IAppSettings>, IAppSettings
    {
        /// <summary>
        /// The dictionary passed to the constructor, kept as the same reference rather than a copy,
        /// so IAppSettings.All() returns it unchanged. Entries added or replaced in it later show
        /// through All() but not through the cached fields below, which were read once at
        /// construction.
        /// </summary>
        private readonly Dictionary<AppSettingKey, IAppSetting> _all;
        /// <summary>
        /// Each of these 36 fields caches the entry for the AppSettingKeys member of the matching
        /// name, so the typed getters skip a dictionary lookup on every read. They are readonly and
        /// assigned only in the constructor, so the settings an instance exposes are fixed for its
        /// lifetime.
        /// </summary>
        private readonly IAppSetting _baseUrl;
        private readonly IAppSetting _conditionalTermsURL;
        private readonly IAppSetting _confirmRegistrationBody;
        private readonly IAppSetting _confirmRegistrationSubject;
        private readonly IAppSetting _forgotPasswordBody;
        private readonly IAppSetting _forgotPasswordSubject;
        /// <summary>
        /// Like every field here, this holds whatever IAppSetting the dictionary mapped to its key;
        /// this class neither reads nor checks the setting's contents.
        /// </summary>
        private readonly IAppSetting _mailboxRaltaZo;
        private readonly IAppSetting _mobileTermsURL;
        /// <summary>
        /// The Paybox fields are handled exactly like the others: one lookup at construction and an
        /// unchanged return from the getter, with no grouping or shared logic among them.
        /// </summary>
        private readonly IAppSetting _payboxAcquereur;
        private readonly IAppSetting _payboxCle;
        private readonly IAppSetting _payboxRang;
        private readonly IAppSetting _payboxSite;
        private readonly IAppSetting _payboxUrl;
        private readonly IAppSetting _payboxUrlFailover;
        private readonly IAppSetting _payboxVersion;
        private readonly IAppSetting _sMSClosedParkingSessionInfo;
        /// <summary>
        /// Treated the same as the text and URL settings around it; this class applies no special
        /// handling to any setting.
        /// </summary>
        private readonly IAppSetting _sMSGatewayPassword;
        private readonly IAppSetting _sMSGatewaySID;
        private readonly IAppSetting _sMSGatewayURL;
        private readonly IAppSetting _sMSGatewayUsername;
        private readonly IAppSetting _sMSGenericError;
        private readonly IAppSetting _sMSInvalidMessageFormat;
        private readonly IAppSetting _sMSInvalidParkingZone;
        private readonly IAppSetting _sMSMustCloseParkingSession;
        private readonly IAppSetting _sMSMustRegisterCustomer;
        private readonly IAppSetting _sMSMustRegisterPaymentInfo;
        private readonly IAppSetting _sMSMustVerifyCustomer;
        private readonly IAppSetting _sMSNoOpenParkingSession;
        /// <summary>
        /// Mirrors the spelling of AppSettingKeys.SMSOpenendParkingSessionInfo and of the
        /// IAppSettings member it backs. Names are matched by hand, not by reflection, so a rename
        /// must touch the key, the constructor assignment and both getters together.
        /// </summary>
        private readonly IAppSetting _sMSOpenendParkingSessionInfo;
        private readonly IAppSetting _sMSRenewCreditCard;
        private readonly IAppSetting _sMSVerificationCode;
        private readonly IAppSetting _smtp;
        private readonly IAppSetting _traceCommitErrorAttemptDetail;
        private readonly IAppSetting _traceCommitErrorAttemptsHeader;
        private readonly IAppSetting _traceCommitErrorDetail;
        /// <summary>
        /// Last of the cached fields. The field list, the assignment list and both getter lists all
        /// follow the same ordering as AppSettingKeys, which makes a missing entry easy to spot by
        /// comparison.
        /// </summary>
        private readonly IAppSetting _traceCommitErrorHeader;

        /// <summary>
        /// Requires a non-null dictionary that contains every key declared in AppSettingKeys. The
        /// Dictionary indexer throws KeyNotFoundException on the first absent key, so a partial
        /// dictionary makes construction fail. An entry whose value is null is accepted and cached
        /// as null. A null argument fails with NullReferenceException at the first lookup, after
        /// _all has already been assigned. Extra keys beyond the 36 are allowed and are reachable
        /// only through All().
        /// </summary>
        public AppSettings(Dictionary<AppSettingKey, IAppSetting> all)
        {
            // Stored first and without copying, so All() reflects the caller's dictionary; the
            // lookups below read from that same object.
            _all = all;
            // Each lookup matches the static AppSettingKeys instance against the dictionary's keys
            // through the dictionary's comparer. The caller's keys therefore need only compare
            // equal to these, not be the same objects.
            _baseUrl = all[AppSettingKeys.BaseUrl];
            _conditionalTermsURL = all[AppSettingKeys.ConditionalTermsURL];
            _confirmRegistrationBody = all[AppSettingKeys.ConfirmRegistrationBody];
            _confirmRegistrationSubject = all[AppSettingKeys.ConfirmRegistrationSubject];
            _forgotPasswordBody = all[AppSettingKeys.ForgotPasswordBody];
            _forgotPasswordSubject = all[AppSettingKeys.ForgotPasswordSubject];
            _mailboxRaltaZo = all[AppSettingKeys.MailboxRaltaZo];
            _mobileTermsURL = all[AppSettingKeys.MobileTermsURL];
            // Lookups run in the order written, so when several keys are missing the exception
            // comes from the first one reached. For example, a dictionary lacking both
            // PayboxAcquereur and Smtp fails here, on PayboxAcquereur, and never reaches Smtp.
            _payboxAcquereur = all[AppSettingKeys.PayboxAcquereur];
            _payboxCle = all[AppSettingKeys.PayboxCle];
            _payboxRang = all[AppSettingKeys.PayboxRang];
            _payboxSite = all[AppSettingKeys.PayboxSite];
            _payboxUrl = all[AppSettingKeys.PayboxUrl];
            _payboxUrlFailover = all[AppSettingKeys.PayboxUrlFailover];
            _payboxVersion = all[AppSettingKeys.PayboxVersion];
            _sMSClosedParkingSessionInfo = all[AppSettingKeys.SMSClosedParkingSessionInfo];
            _sMSGatewayPassword = all[AppSettingKeys.SMSGatewayPassword];
            // A lookup failure partway through leaves no usable object, because the exception
            // escapes the constructor before the remaining fields are set.
            _sMSGatewaySID = all[AppSettingKeys.SMSGatewaySID];
            _sMSGatewayURL = all[AppSettingKeys.SMSGatewayURL];
            _sMSGatewayUsername = all[AppSettingKeys.SMSGatewayUsername];
            _sMSGenericError = all[AppSettingKeys.SMSGenericError];
            _sMSInvalidMessageFormat = all[AppSettingKeys.SMSInvalidMessageFormat];
            _sMSInvalidParkingZone = all[AppSettingKeys.SMSInvalidParkingZone];
            _sMSMustCloseParkingSession = all[AppSettingKeys.SMSMustCloseParkingSession];
            _sMSMustRegisterCustomer = all[AppSettingKeys.SMSMustRegisterCustomer];
            _sMSMustRegisterPaymentInfo = all[AppSettingKeys.SMSMustRegisterPaymentInfo];
            _sMSMustVerifyCustomer = all[AppSettingKeys.SMSMustVerifyCustomer];
            _sMSNoOpenParkingSession = all[AppSettingKeys.SMSNoOpenParkingSession];
            _sMSOpenendParkingSessionInfo = all[AppSettingKeys.SMSOpenendParkingSessionInfo];
            _sMSRenewCreditCard = all[AppSettingKeys.SMSRenewCreditCard];
            _sMSVerificationCode = all[AppSettingKeys.SMSVerificationCode];
            // A key mapped to a null value passes this lookup without error; the null would
            // surface only when a caller uses the returned setting.
            _smtp = all[AppSettingKeys.Smtp];
            _traceCommitErrorAttemptDetail = all[AppSettingKeys.TraceCommitErrorAttemptDetail];
            _traceCommitErrorAttemptsHeader = all[AppSettingKeys.TraceCommitErrorAttemptsHeader];
            _traceCommitErrorDetail = all[AppSettingKeys.TraceCommitErrorDetail];
            // After this last lookup every field is set, and no later code in the class reassigns
            // any of them.
            _traceCommitErrorHeader = all[AppSettingKeys.TraceCommitErrorHeader];
        }

        /// <summary>
        /// Gets the BaseUrl.
        /// </summary>
        /// <value>The BaseUrl.</value>
        public static IAppSetting BaseUrl { get { using (var i = Current()) return i.Instance.BaseUrl; } }

        /// <summary>
        /// Gets the ConditionalTermsURL.
        /// </summary>
        /// <value>The ConditionalTermsURL.</value>
        public static IAppSetting ConditionalTermsURL { get { using (var i = Current()) return i.Instance.ConditionalTermsURL; } }

        /// <summary>
        /// Gets the ConfirmRegistrationBody.
        /// </summary>
        /// <value>The ConfirmRegistrationBody.</value>
        public static IAppSetting ConfirmRegistrationBody { get { using (var i = Current()) return i.Instance.ConfirmRegistrationBody; } }

        /// <summary>
        /// Gets the ConfirmRegistrationSubject.
        /// </summary>
        /// <value>The ConfirmRegistrationSubject.</value>
        public static IAppSetting ConfirmRegistrationSubject { get { using (var i = Current()) return i.Instance.ConfirmRegistrationSubject; } }

        /// <summary>
        /// Gets the ForgotPasswordBody.
        /// </summary>
        /// <value>The ForgotPasswordBody.</value>
        public static IAppSetting ForgotPasswordBody { get { using (var i = Current()) return i.Instance.ForgotPasswordBody; } }

        /// <summary>
        /// Gets the ForgotPasswordSubject.
        /// </summary>
        /// <value>The ForgotPasswordSubject.</value>
        public static IAppSetting ForgotPasswordSubject { get { using (var i = Current()) return i.Instance.ForgotPasswordSubject; } }

        /// <summary>
        /// Gets the MailboxRaltaZo.
        /// </summary>
        /// <value>The MailboxRaltaZo.</value>
        public static IAppSetting MailboxRaltaZo { get { using (var i = Current()) return i.Instance.MailboxRaltaZo; } }

        /// <summary>
        /// Gets the MobileTermsURL.
        /// </summary>
        /// <value>The MobileTermsURL.</value>
        public static IAppSetting MobileTermsURL { get { using (var i = Current()) return i.Instance.MobileTermsURL; } }

        /// <summary>
        /// Gets the PayboxAcquereur.
        /// </summary>
        /// <value>The PayboxAcquereur.</value>
        public static IAppSetting PayboxAcquereur { get { using (var i = Current()) return i.Instance.PayboxAcquereur; } }

        /// <summary>
        /// Gets the PayboxCle.
        /// </summary>
        /// <value>The PayboxCle.</value>
        public static IAppSetting PayboxCle { get { using (var i = Current()) return i.Instance.PayboxCle; } }

        /// <summary>
        /// Gets the PayboxRang.
        /// </summary>
        /// <value>The PayboxRang.</value>
        public static IAppSetting PayboxRang { get { using (var i = Current()) return i.Instance.PayboxRang; } }

        /// <summary>
        /// Gets the PayboxSite.
        /// </summary>
        /// <value>The PayboxSite.</value>
        public static IAppSetting PayboxSite { get { using (var i = Current()) return i.Instance.PayboxSite; } }

        /// <summary>
        /// Gets the PayboxUrl.
        /// </summary>
        /// <value>The PayboxUrl.</value>
        public static IAppSetting PayboxUrl { get { using (var i = Current()) return i.Instance.PayboxUrl; } }

        /// <summary>
        /// Gets the PayboxUrlFailover.
        /// </summary>
        /// <value>The PayboxUrlFailover.</value>
        public static IAppSetting PayboxUrlFailover { get { using (var i = Current()) return i.Instance.PayboxUrlFailover; } }

        /// <summary>
        /// Gets the PayboxVersion.
        /// </summary>
        /// <value>The PayboxVersion.</value>
        public static IAppSetting PayboxVersion { get { using (var i = Current()) return i.Instance.PayboxVersion; } }

        /// <summary>
        /// Gets the SMSClosedParkingSessionInfo.
        /// </summary>
        /// <value>The SMSClosedParkingSessionInfo.</value>
        public static IAppSetting SMSClosedParkingSessionInfo { get { using (var i = Current()) return i.Instance.SMSClosedParkingSessionInfo; } }

        /// <summary>
        /// Gets the SMSGatewayPassword.
        /// </summary>
        /// <value>The SMSGatewayPassword.</value>
        public static IAppSetting SMSGatewayPassword { get { using (var i = Current()) return i.Instance.SMSGatewayPassword; } }

        /// <summary>
        /// Gets the SMSGatewaySID.
        /// </summary>
        /// <value>The SMSGatewaySID.</value>
        public static IAppSetting SMSGatewaySID { get { using (var i = Current()) return i.Instance.SMSGatewaySID; } }

        /// <summary>
        /// Gets the SMSGatewayURL.
        /// </summary>
        /// <value>The SMSGatewayURL.</value>
        public static IAppSetting SMSGatewayURL { get { using (var i = Current()) return i.Instance.SMSGatewayURL; } }

        /// <summary>
        /// Gets the SMSGatewayUsername.
        /// </summary>
        /// <value>The SMSGatewayUsername.</value>
        public static IAppSetting SMSGatewayUsername { get { using (var i = Current()) return i.Instance.SMSGatewayUsername; } }

        /// <summary>
        /// Gets the SMSGenericError.
        /// </summary>
        /// <value>The SMSGenericError.</value>
        public static IAppSetting SMSGenericError { get { using (var i = Current()) return i.Instance.SMSGenericError; } }

        /// <summary>
        /// Gets the SMSInvalidMessageFormat.
        /// </summary>
        /// <value>The SMSInvalidMessageFormat.</value>
        public static IAppSetting SMSInvalidMessageFormat { get { using (var i = Current()) return i.Instance.SMSInvalidMessageFormat; } }

        /// <summary>
        /// Gets the SMSInvalidParkingZone.
        /// </summary>
        /// <value>The SMSInvalidParkingZone.</value>
        public static IAppSetting SMSInvalidParkingZone { get { using (var i = Current()) return i.Instance.SMSInvalidParkingZone; } }

        /// <summary>
        /// Gets the SMSMustCloseParkingSession.
        /// </summary>
        /// <value>The SMSMustCloseParkingSession.</value>
        public static IAppSetting SMSMustCloseParkingSession { get { using (var i = Current()) return i.Instance.SMSMustCloseParkingSession; } }

        /// <summary>
        /// Gets the SMSMustRegisterCustomer.
        /// </summary>
        /// <value>The SMSMustRegisterCustomer.</value>
        public static IAppSetting SMSMustRegisterCustomer { get { using (var i = Current()) return i.Instance.SMSMustRegisterCustomer; } }

        /// <summary>
        /// Gets the SMSMustRegisterPaymentInfo.
        /// </summary>
        /// <value>The SMSMustRegisterPaymentInfo.</value>
        public static IAppSetting SMSMustRegisterPaymentInfo { get { using (var i = Current()) return i.Instance.SMSMustRegisterPaymentInfo; } }

        /// <summary>
        /// Gets the SMSMustVerifyCustomer.
        /// </summary>
        /// <value>The SMSMustVerifyCustomer.</value>
        public static IAppSetting SMSMustVerifyCustomer { get { using (var i = Current()) return i.Instance.SMSMustVerifyCustomer; } }

        /// <summary>
        /// Gets the SMSNoOpenParkingSession.
        /// </summary>
        /// <value>The SMSNoOpenParkingSession.</value>
        public static IAppSetting SMSNoOpenParkingSession { get { using (var i = Current()) return i.Instance.SMSNoOpenParkingSession; } }

        /// <summary>
        /// Gets the SMSOpenendParkingSessionInfo.
        /// </summary>
        /// <value>The SMSOpenendParkingSessionInfo.</value>
        public static IAppSetting SMSOpenendParkingSessionInfo { get { using (var i = Current()) return i.Instance.SMSOpenendParkingSessionInfo; } }

        /// <summary>
        /// Gets the SMSRenewCreditCard.
        /// </summary>
        /// <value>The SMSRenewCreditCard.</value>
        public static IAppSetting SMSRenewCreditCard { get { using (var i = Current()) return i.Instance.SMSRenewCreditCard; } }

        /// <summary>
        /// Gets the SMSVerificationCode.
        /// </summary>
        /// <value>The SMSVerificationCode.</value>
        public static IAppSetting SMSVerificationCode { get { using (var i = Current()) return i.Instance.SMSVerificationCode; } }

        /// <summary>
        /// Gets the Smtp.
        /// </summary>
        /// <value>The Smtp.</value>
        public static IAppSetting Smtp { get { using (var i = Current()) return i.Instance.Smtp; } }

        /// <summary>
        /// Gets the TraceCommitErrorAttemptDetail.
        /// </summary>
        /// <value>The TraceCommitErrorAttemptDetail.</value>
        public static IAppSetting TraceCommitErrorAttemptDetail { get { using (var i = Current()) return i.Instance.TraceCommitErrorAttemptDetail; } }

        /// <summary>
        /// Gets the TraceCommitErrorAttemptsHeader.
        /// </summary>
        /// <value>The TraceCommitErrorAttemptsHeader.</value>
        public static IAppSetting TraceCommitErrorAttemptsHeader { get { using (var i = Current()) return i.Instance.TraceCommitErrorAttemptsHeader; } }

        /// <summary>
        /// Gets the TraceCommitErrorDetail.
        /// </summary>
        /// <value>The TraceCommitErrorDetail.</value>
        public static IAppSetting TraceCommitErrorDetail { get { using (var i = Current()) return i.Instance.TraceCommitErrorDetail; } }

        /// <summary>
        /// Gets the TraceCommitErrorHeader.
        /// </summary>
        /// <value>The TraceCommitErrorHeader.</value>
        public static IAppSetting TraceCommitErrorHeader { get { using (var i = Current()) return i.Instance.TraceCommitErrorHeader; } }

        /// <summary>
        /// Explicit implementations return the cached fields with no lookup or check. The static
        /// properties above reach these through Current().Instance: each static getter calls
        /// Current() anew, reads the value inside the using block, and returns it after the holder
        /// has been disposed. Two static reads in a row are therefore two separate calls to
        /// Current().
        /// </summary>
        IAppSetting IAppSettings.BaseUrl { get { return _baseUrl; } }
        IAppSetting IAppSettings.ConditionalTermsURL { get { return _conditionalTermsURL; } }
        IAppSetting IAppSettings.ConfirmRegistrationBody { get { return _confirmRegistrationBody; } }
        IAppSetting IAppSettings.ConfirmRegistrationSubject { get { return _confirmRegistrationSubject; } }
        IAppSetting IAppSettings.ForgotPasswordBody { get { return _forgotPasswordBody; } }
        IAppSetting IAppSettings.ForgotPasswordSubject { get { return _forgotPasswordSubject; } }
        IAppSetting IAppSettings.MailboxRaltaZo { get { return _mailboxRaltaZo; } }
        IAppSetting IAppSettings.MobileTermsURL { get { return _mobileTermsURL; } }
        /// <summary>
        /// Returns the reference cached at construction, so every caller receives the same
        /// IAppSetting object for this key from this instance.
        /// </summary>
        IAppSetting IAppSettings.PayboxAcquereur { get { return _payboxAcquereur; } }
        IAppSetting IAppSettings.PayboxCle { get { return _payboxCle; } }
        IAppSetting IAppSettings.PayboxRang { get { return _payboxRang; } }
        IAppSetting IAppSettings.PayboxSite { get { return _payboxSite; } }
        IAppSetting IAppSettings.PayboxUrl { get { return _payboxUrl; } }
        IAppSetting IAppSettings.PayboxUrlFailover { get { return _payboxUrlFailover; } }
        IAppSetting IAppSettings.PayboxVersion { get { return _payboxVersion; } }
        IAppSetting IAppSettings.SMSClosedParkingSessionInfo { get { return _sMSClosedParkingSessionInfo; } }
        IAppSetting IAppSettings.SMSGatewayPassword { get { return _sMSGatewayPassword; } }
        IAppSetting IAppSettings.SMSGatewaySID { get { return _sMSGatewaySID; } }
        IAppSetting IAppSettings.SMSGatewayURL { get { return _sMSGatewayURL; } }
        IAppSetting IAppSettings.SMSGatewayUsername { get { return _sMSGatewayUsername; } }
        /// <summary>
        /// The SMS message settings are looked up and returned exactly like the gateway settings;
        /// nothing here distinguishes message text from connection details.
        /// </summary>
        IAppSetting IAppSettings.SMSGenericError { get { return _sMSGenericError; } }
        IAppSetting IAppSettings.SMSInvalidMessageFormat { get { return _sMSInvalidMessageFormat; } }
        IAppSetting IAppSettings.SMSInvalidParkingZone { get { return _sMSInvalidParkingZone; } }
        IAppSetting IAppSettings.SMSMustCloseParkingSession { get { return _sMSMustCloseParkingSession; } }
        IAppSetting IAppSettings.SMSMustRegisterCustomer { get { return _sMSMustRegisterCustomer; } }
        IAppSetting IAppSettings.SMSMustRegisterPaymentInfo { get { return _sMSMustRegisterPaymentInfo; } }
        IAppSetting IAppSettings.SMSMustVerifyCustomer { get { return _sMSMustVerifyCustomer; } }
        /// <summary>
        /// Like its neighbours, this getter cannot fail or return a different object over time,
        /// since the field it reads was set once and is readonly.
        /// </summary>
        IAppSetting IAppSettings.SMSNoOpenParkingSession { get { return _sMSNoOpenParkingSession; } }
        IAppSetting IAppSettings.SMSOpenendParkingSessionInfo { get { return _sMSOpenendParkingSessionInfo; } }
        IAppSetting IAppSettings.SMSRenewCreditCard { get { return _sMSRenewCreditCard; } }
        IAppSetting IAppSettings.SMSVerificationCode { get { return _sMSVerificationCode; } }
        /// <summary>
        /// Smtp follows the same pattern as every other entry: a single cached field returned as
        /// is.
        /// </summary>
        IAppSetting IAppSettings.Smtp { get { return _smtp; } }
        IAppSetting IAppSettings.TraceCommitErrorAttemptDetail { get { return _traceCommitErrorAttemptDetail; } }
        IAppSetting IAppSettings.TraceCommitErrorAttemptsHeader { get { return _traceCommitErrorAttemptsHeader; } }
        IAppSetting IAppSettings.TraceCommitErrorDetail { get { return _traceCommitErrorDetail; } }
        /// <summary>
        /// Last of the 36 explicit getters. Adding a setting needs a new AppSettingKeys entry, a
        /// field, a constructor lookup, an IAppSettings member, a getter like this one, and a
        /// static counterpart, because nothing here is discovered automatically.
        /// </summary>
        IAppSetting IAppSettings.TraceCommitErrorHeader { get { return _traceCommitErrorHeader; } }

        /// <summary>
        /// Static entry point to the full dictionary: it obtains the current holder, calls All() on
        /// its Instance through IAppSettings, and disposes the holder. The result is that
        /// instance's live dictionary, not a snapshot.
        /// </summary>
        public static Dictionary<AppSettingKey, IAppSetting> All() { using (var current = Current()) return current.Instance.All(); }
        /// <summary>
        /// Returns the constructor's dictionary itself. Changes made through the result therefore
        /// change this instance's _all, while the cached fields keep the values they read at
        /// construction.
        /// </summary>
        Dictionary<AppSettingKey, IAppSetting> IAppSettings.All() { return _all; }
    }
}
