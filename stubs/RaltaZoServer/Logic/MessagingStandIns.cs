// Stands in for the parking service's text message and mail gateways: each message is written to
// the server's output instead of being sent.
using System;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Mail;
using Flow.RaltaZo.Logic.Messaging;
using RaltaZoServer.Store;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// Writes each text message, built from its SMS* app setting template, to the output.
    /// </summary>
    public sealed class SendSMSLogic : SendSMSLogicBase
    {
        private readonly DataStore _store;

        public SendSMSLogic(DataStore store)
        {
            _store = store;
        }

        private ValidationResult Send(string mobileNumber, AppSettingKey template, params (string Name, string Value)[] fields)
        {
            string text;
            lock (_store.Sync)
                text = _store.AppSettings.Find(template).Value;
            foreach (var field in fields)
                text = text.Replace("[" + field.Name + "]", field.Value);
            Console.WriteLine("[sms] to {0}: {1}", mobileNumber, text);
            return new ValidationResult();
        }

        public override SendSMSLogicSendVerificationCodeResponse SendVerificationCode(SendSMSLogicSendVerificationCodeRequest request)
        {
            return new SendSMSLogicSendVerificationCodeResponse(Send(request.MobileNumber, AppSettingKeys.SMSVerificationCode, ("CODE", request.VerificationCode)));
        }

        public override SendSMSLogicMustRegisterCustomerResponse MustRegisterCustomer(SendSMSLogicMustRegisterCustomerRequest request)
        {
            return new SendSMSLogicMustRegisterCustomerResponse(Send(request.MobileNumber, AppSettingKeys.SMSMustRegisterCustomer));
        }

        public override SendSMSLogicMustVerifyCustomerResponse MustVerifyCustomer(SendSMSLogicMustVerifyCustomerRequest request)
        {
            return new SendSMSLogicMustVerifyCustomerResponse(Send(request.MobileNumber, AppSettingKeys.SMSMustVerifyCustomer));
        }

        public override SendSMSLogicMustRegisterPaymentInfoResponse MustRegisterPaymentInfo(SendSMSLogicMustRegisterPaymentInfoRequest request)
        {
            return new SendSMSLogicMustRegisterPaymentInfoResponse(Send(request.MobileNumber, AppSettingKeys.SMSMustRegisterPaymentInfo));
        }

        public override SendSMSLogicNoOpenParkingSessionResponse NoOpenParkingSession(SendSMSLogicNoOpenParkingSessionRequest request)
        {
            return new SendSMSLogicNoOpenParkingSessionResponse(Send(request.MobileNumber, AppSettingKeys.SMSNoOpenParkingSession));
        }

        public override SendSMSLogicClosedParkingSessionInfoResponse ClosedParkingSessionInfo(SendSMSLogicClosedParkingSessionInfoRequest request)
        {
            return new SendSMSLogicClosedParkingSessionInfoResponse(Send(request.MobileNumber, AppSettingKeys.SMSClosedParkingSessionInfo,
                                                                         ("PLATE", request.LicensePlate), ("ZONE", request.Zone), ("COST", request.Cost)));
        }

        public override SendSMSLogicOpenedParkingSessionInfoResponse OpenedParkingSessionInfo(SendSMSLogicOpenedParkingSessionInfoRequest request)
        {
            return new SendSMSLogicOpenedParkingSessionInfoResponse(Send(request.MobileNumber, AppSettingKeys.SMSOpenendParkingSessionInfo,
                                                                         ("PLATE", request.LicensePlate), ("ZONE", request.Zone)));
        }

        public override SendSMSLogicMustCloseParkingSessionResponse MustCloseParkingSession(SendSMSLogicMustCloseParkingSessionRequest request)
        {
            return new SendSMSLogicMustCloseParkingSessionResponse(Send(request.MobileNumber, AppSettingKeys.SMSMustCloseParkingSession));
        }

        public override SendSMSLogicInvalidParkingZoneResponse InvalidParkingZone(SendSMSLogicInvalidParkingZoneRequest request)
        {
            return new SendSMSLogicInvalidParkingZoneResponse(Send(request.MobileNumber, AppSettingKeys.SMSInvalidParkingZone));
        }

        public override SendSMSLogicInvalidMessageFormatResponse InvalidMessageFormat(SendSMSLogicInvalidMessageFormatRequest request)
        {
            return new SendSMSLogicInvalidMessageFormatResponse(Send(request.MobileNumber, AppSettingKeys.SMSInvalidMessageFormat));
        }

        public override SendSMSLogicGenericErrorResponse GenericError(SendSMSLogicGenericErrorRequest request)
        {
            return new SendSMSLogicGenericErrorResponse(Send(request.MobileNumber, AppSettingKeys.SMSGenericError));
        }

        public override SendSMSLogicMustRenewCreditCardResponse MustRenewCreditCard(SendSMSLogicMustRenewCreditCardRequest request)
        {
            return new SendSMSLogicMustRenewCreditCardResponse(Send(request.MobileNumber, AppSettingKeys.SMSRenewCreditCard));
        }
    }

    /// <summary>
    /// Writes each mail, built from its app setting templates, to the output.
    /// </summary>
    public sealed class SendMailLogic : SendMailLogicBase
    {
        private readonly DataStore _store;

        public SendMailLogic(DataStore store)
        {
            _store = store;
        }

        private void Send(string recipient, string subject, string body)
        {
            Console.WriteLine("[mail] to {0}: {1}{2}{3}", recipient, subject, Environment.NewLine, body);
        }

        private string Setting(AppSettingKey key)
        {
            lock (_store.Sync)
                return _store.AppSettings.Find(key).Value;
        }

        public override SendMailLogicConfirmRegistrationResponse ConfirmRegistration(SendMailLogicConfirmRegistrationRequest request)
        {
            Send(request.Recipient, Setting(AppSettingKeys.ConfirmRegistrationSubject),
                 Setting(AppSettingKeys.ConfirmRegistrationBody).Replace("[ACTIVATIONID]", request.ActivationId.ToString()));
            return new SendMailLogicConfirmRegistrationResponse();
        }

        public override SendMailLogicErrorResponse Error(SendMailLogicErrorRequest request)
        {
            Send(Setting(AppSettingKeys.MailboxRaltaZo), "Error", request.Body);
            return new SendMailLogicErrorResponse();
        }

        public override SendMailLogicForgotPasswordResponse ForgotPassword(SendMailLogicForgotPasswordRequest request)
        {
            Send(request.Recipient, Setting(AppSettingKeys.ForgotPasswordSubject),
                 Setting(AppSettingKeys.ForgotPasswordBody).Replace("[PASSWORD]", request.TemporaryPassword));
            return new SendMailLogicForgotPasswordResponse();
        }
    }
}
