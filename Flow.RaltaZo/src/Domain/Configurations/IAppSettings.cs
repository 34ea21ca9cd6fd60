/*
 * Groups the application's named configuration entries, each exposed as a whole IAppSetting rather
 * than a bare string, so callers can read the key and name alongside the value. The entries cover
 * site and terms links, registration and password mail texts, the mailbox and SMTP settings,
 * Paybox payment parameters, SMS gateway credentials and message texts, and commit error trace
 * texts.
 */
namespace Flow.RaltaZo.Domain.Configurations {

	using System.Collections.Generic;
	
	public interface IAppSettings {
		IAppSetting BaseUrl { get; }
		IAppSetting ConditionalTermsURL { get; }
		IAppSetting ConfirmRegistrationBody { get; }
		IAppSetting ConfirmRegistrationSubject { get; }
		IAppSetting ForgotPasswordBody { get; }
		IAppSetting ForgotPasswordSubject { get; }
		IAppSetting MailboxRaltaZo { get; }
		IAppSetting MobileTermsURL { get; }
		IAppSetting PayboxAcquereur { get; }
		IAppSetting PayboxCle { get; }
		IAppSetting PayboxRang { get; }
		IAppSetting PayboxSite { get; }
		IAppSetting PayboxUrl { get; }
		IAppSetting PayboxUrlFailover { get; }
		IAppSetting PayboxVersion { get; }
		IAppSetting SMSClosedParkingSessionInfo { get; }
		IAppSetting SMSGatewayPassword { get; }
		IAppSetting SMSGatewaySID { get; }
		IAppSetting SMSGatewayURL { get; }
		IAppSetting SMSGatewayUsername { get; }
		IAppSetting SMSGenericError { get; }
		IAppSetting SMSInvalidMessageFormat { get; }
		IAppSetting SMSInvalidParkingZone { get; }
		IAppSetting SMSMustCloseParkingSession { get; }
		IAppSetting SMSMustRegisterCustomer { get; }
		IAppSetting SMSMustRegisterPaymentInfo { get; }
		IAppSetting SMSMustVerifyCustomer { get; }
		IAppSetting SMSNoOpenParkingSession { get; }
		IAppSetting SMSOpenendParkingSessionInfo { get; }
		IAppSetting SMSRenewCreditCard { get; }
		IAppSetting SMSVerificationCode { get; }
		IAppSetting Smtp { get; }
		IAppSetting TraceCommitErrorAttemptDetail { get; }
		IAppSetting TraceCommitErrorAttemptsHeader { get; }
		IAppSetting TraceCommitErrorDetail { get; }
		IAppSetting TraceCommitErrorHeader { get; }

		/// <summary>
		/// Returns the entries indexed by AppSettingKey; a Dictionary holds at most one entry per
		/// key, and its indexer throws KeyNotFoundException for a missing key, so use TryGetValue
		/// when a key may be absent.
		/// </summary>
		Dictionary<AppSettingKey, IAppSetting> All();
	}
}
