using System;

namespace Flow.RaltaZo.Domain.Configurations
{
    /// <summary>
    /// Holds one fixed identifier for each application setting, and each identifier is built from a
    /// constant Guid. AppSettings uses these instances as dictionary keys, both in its constructor
    /// and through All(). Changing a Guid here changes which stored entry the setting resolves to.
    /// Removing a field breaks the matching lookup in the AppSettings constructor. A new field gets
    /// no typed accessor unless AppSettings and IAppSettings are extended to match. Two fields with
    /// the same Guid would name the same setting. Keep each Guid unique and unchanged once values
    /// exist for it.
    /// </summary>
    public static class AppSettingKeys
    {
        /// <summary>
        /// Gets the BaseUrl.
        /// </summary>
        /// <value>The BaseUrl.</value>
        public static readonly AppSettingKey BaseUrl = new AppSettingKey(new Guid("78761f02-8fe8-4e04-9f60-4ccaac59c716"));

        /// <summary>
        /// Gets the ConditionalTermsURL.
        /// </summary>
        /// <value>The ConditionalTermsURL.</value>
        public static readonly AppSettingKey ConditionalTermsURL = new AppSettingKey(new Guid("78d5ab52-9faa-4e71-b853-da9eb779a6af"));

        /// <summary>
        /// Gets the ConfirmRegistrationBody.
        /// </summary>
        /// <value>The ConfirmRegistrationBody.</value>
        public static readonly AppSettingKey ConfirmRegistrationBody = new AppSettingKey(new Guid("bfc81034-ed66-4136-9def-9b26bbcc2123"));

        /// <summary>
        /// Gets the ConfirmRegistrationSubject.
        /// </summary>
        /// <value>The ConfirmRegistrationSubject.</value>
        public static readonly AppSettingKey ConfirmRegistrationSubject = new AppSettingKey(new Guid("1db71cf9-2032-41d7-952d-13ffa670e123"));

        /// <summary>
        /// Gets the ForgotPasswordBody.
        /// </summary>
        /// <value>The ForgotPasswordBody.</value>
        public static readonly AppSettingKey ForgotPasswordBody = new AppSettingKey(new Guid("58940fac-c89a-44ea-88fe-df75fd46513a"));

        /// <summary>
        /// Gets the ForgotPasswordSubject.
        /// </summary>
        /// <value>The ForgotPasswordSubject.</value>
        public static readonly AppSettingKey ForgotPasswordSubject = new AppSettingKey(new Guid("e5285393-e767-48d3-945e-f20a4df32a9b"));

        /// <summary>
        /// Gets the MailboxRaltaZo.
        /// </summary>
        /// <value>The MailboxRaltaZo.</value>
        public static readonly AppSettingKey MailboxRaltaZo = new AppSettingKey(new Guid("986cb3e1-a19e-4cf9-85d2-71eb56cc4fbc"));

        /// <summary>
        /// Gets the MobileTermsURL.
        /// </summary>
        /// <value>The MobileTermsURL.</value>
        public static readonly AppSettingKey MobileTermsURL = new AppSettingKey(new Guid("641ddf79-4d35-48fc-a2e1-b16fbca2a8d4"));

        /// <summary>
        /// Gets the PayboxAcquereur.
        /// </summary>
        /// <value>The PayboxAcquereur.</value>
        public static readonly AppSettingKey PayboxAcquereur = new AppSettingKey(new Guid("88f34093-aa8e-40c2-a91a-ae1b4e8c1644"));

        /// <summary>
        /// Gets the PayboxCle.
        /// </summary>
        /// <value>The PayboxCle.</value>
        public static readonly AppSettingKey PayboxCle = new AppSettingKey(new Guid("95c895f1-09c8-456b-8015-0d85634a4029"));

        /// <summary>
        /// Gets the PayboxRang.
        /// </summary>
        /// <value>The PayboxRang.</value>
        public static readonly AppSettingKey PayboxRang = new AppSettingKey(new Guid("68118882-1b80-4293-9f14-0f50781fb979"));

        /// <summary>
        /// Gets the PayboxSite.
        /// </summary>
        /// <value>The PayboxSite.</value>
        public static readonly AppSettingKey PayboxSite = new AppSettingKey(new Guid("504f245d-cdef-489e-a5c2-5dc90ce1e988"));

        /// <summary>
        /// Gets the PayboxUrl.
        /// </summary>
        /// <value>The PayboxUrl.</value>
        public static readonly AppSettingKey PayboxUrl = new AppSettingKey(new Guid("72b0b17a-47dd-4f16-b6f2-dab28decd935"));

        /// <summary>
        /// Gets the PayboxUrlFailover.
        /// </summary>
        /// <value>The PayboxUrlFailover.</value>
        public static readonly AppSettingKey PayboxUrlFailover = new AppSettingKey(new Guid("f4189371-edb2-41f6-8416-729e5930cca5"));

        /// <summary>
        /// Gets the PayboxVersion.
        /// </summary>
        /// <value>The PayboxVersion.</value>
        public static readonly AppSettingKey PayboxVersion = new AppSettingKey(new Guid("49b3bae5-c187-49ae-a587-bda06cd58e82"));

        /// <summary>
        /// Gets the SMSClosedParkingSessionInfo.
        /// </summary>
        /// <value>The SMSClosedParkingSessionInfo.</value>
        public static readonly AppSettingKey SMSClosedParkingSessionInfo = new AppSettingKey(new Guid("f8dbc914-36e5-4145-b910-496e34854bef"));

        /// <summary>
        /// Gets the SMSGatewayPassword.
        /// </summary>
        /// <value>The SMSGatewayPassword.</value>
        public static readonly AppSettingKey SMSGatewayPassword = new AppSettingKey(new Guid("904307e0-f7a9-423e-952c-995a9ad497e0"));

        /// <summary>
        /// Gets the SMSGatewaySID.
        /// </summary>
        /// <value>The SMSGatewaySID.</value>
        public static readonly AppSettingKey SMSGatewaySID = new AppSettingKey(new Guid("085259e6-b904-4461-b1fd-09b3bfeb84c5"));

        /// <summary>
        /// Gets the SMSGatewayURL.
        /// </summary>
        /// <value>The SMSGatewayURL.</value>
        public static readonly AppSettingKey SMSGatewayURL = new AppSettingKey(new Guid("a62d8127-745d-4f62-a973-78eef9ed0389"));

        /// <summary>
        /// Gets the SMSGatewayUsername.
        /// </summary>
        /// <value>The SMSGatewayUsername.</value>
        public static readonly AppSettingKey SMSGatewayUsername = new AppSettingKey(new Guid("8c5732de-7bae-4025-a965-cb7e2c3426a0"));

        /// <summary>
        /// Gets the SMSGenericError.
        /// </summary>
        /// <value>The SMSGenericError.</value>
        public static readonly AppSettingKey SMSGenericError = new AppSettingKey(new Guid("d881ddea-cd1e-47bb-bc4e-53ff264fda95"));

        /// <summary>
        /// Gets the SMSInvalidMessageFormat.
        /// </summary>
        /// <value>The SMSInvalidMessageFormat.</value>
        public static readonly AppSettingKey SMSInvalidMessageFormat = new AppSettingKey(new Guid("fad9a000-668a-4ca3-8564-e6ec06e6190d"));

        /// <summary>
        /// Gets the SMSInvalidParkingZone.
        /// </summary>
        /// <value>The SMSInvalidParkingZone.</value>
        public static readonly AppSettingKey SMSInvalidParkingZone = new AppSettingKey(new Guid("2ab298f4-3e32-4752-9bb8-c59ce02f7468"));

        /// <summary>
        /// Gets the SMSMustCloseParkingSession.
        /// </summary>
        /// <value>The SMSMustCloseParkingSession.</value>
        public static readonly AppSettingKey SMSMustCloseParkingSession = new AppSettingKey(new Guid("f0058d4f-f12e-4575-ae19-7bd2e88d3211"));

        /// <summary>
        /// Gets the SMSMustRegisterCustomer.
        /// </summary>
        /// <value>The SMSMustRegisterCustomer.</value>
        public static readonly AppSettingKey SMSMustRegisterCustomer = new AppSettingKey(new Guid("3862a331-cb7f-4441-b3d6-f79eaa05e834"));

        /// <summary>
        /// Gets the SMSMustRegisterPaymentInfo.
        /// </summary>
        /// <value>The SMSMustRegisterPaymentInfo.</value>
        public static readonly AppSettingKey SMSMustRegisterPaymentInfo = new AppSettingKey(new Guid("0123dc1c-b0ae-4369-bc9d-3ec9d1cfaab7"));

        /// <summary>
        /// Gets the SMSMustVerifyCustomer.
        /// </summary>
        /// <value>The SMSMustVerifyCustomer.</value>
        public static readonly AppSettingKey SMSMustVerifyCustomer = new AppSettingKey(new Guid("f25f5f36-016a-4e89-aac5-d86011dbc452"));

        /// <summary>
        /// Gets the SMSNoOpenParkingSession.
        /// </summary>
        /// <value>The SMSNoOpenParkingSession.</value>
        public static readonly AppSettingKey SMSNoOpenParkingSession = new AppSettingKey(new Guid("33f33ecb-f22b-4525-a034-4a3562fb4248"));

        /// <summary>
        /// Gets the SMSOpenendParkingSessionInfo.
        /// </summary>
        /// <value>The SMSOpenendParkingSessionInfo.</value>
        public static readonly AppSettingKey SMSOpenendParkingSessionInfo = new AppSettingKey(new Guid("eca376e7-9190-4caf-97f4-48ac43819879"));

        /// <summary>
        /// Gets the SMSRenewCreditCard.
        /// </summary>
        /// <value>The SMSRenewCreditCard.</value>
        public static readonly AppSettingKey SMSRenewCreditCard = new AppSettingKey(new Guid("6df94941-4552-4fd9-bbdc-a793d64e7324"));

        /// <summary>
        /// Gets the SMSVerificationCode.
        /// </summary>
        /// <value>The SMSVerificationCode.</value>
        public static readonly AppSettingKey SMSVerificationCode = new AppSettingKey(new Guid("07340749-95d8-4706-a820-1594fb837a83"));

        /// <summary>
        /// Gets the Smtp.
        /// </summary>
        /// <value>The Smtp.</value>
        public static readonly AppSettingKey Smtp = new AppSettingKey(new Guid("e0c8a669-5ed6-4e05-b6a3-fa63010b225d"));

        /// <summary>
        /// Gets the TraceCommitErrorAttemptDetail.
        /// </summary>
        /// <value>The TraceCommitErrorAttemptDetail.</value>
        public static readonly AppSettingKey TraceCommitErrorAttemptDetail = new AppSettingKey(new Guid("9448ba92-f021-4e41-a91c-d0d8dfa9f228"));

        /// <summary>
        /// Gets the TraceCommitErrorAttemptsHeader.
        /// </summary>
        /// <value>The TraceCommitErrorAttemptsHeader.</value>
        public static readonly AppSettingKey TraceCommitErrorAttemptsHeader = new AppSettingKey(new Guid("05961f4a-aa79-4970-b60d-7815db33ef5f"));

        /// <summary>
        /// Gets the TraceCommitErrorDetail.
        /// </summary>
        /// <value>The TraceCommitErrorDetail.</value>
        public static readonly AppSettingKey TraceCommitErrorDetail = new AppSettingKey(new Guid("958623e1-453d-491a-8d70-eeb087a45f96"));

        /// <summary>
        /// Gets the TraceCommitErrorHeader.
        /// </summary>
        /// <value>The TraceCommitErrorHeader.</value>
        public static readonly AppSettingKey TraceCommitErrorHeader = new AppSettingKey(new Guid("35c62607-5831-45ef-9e32-26a1713ec158"));
    }
}
