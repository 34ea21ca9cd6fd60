/*
 * Sends text messages for a parking service across twelve message kinds, from verification codes
 * to session information and error replies. Every kind is a pair: a blocking method and an Async
 * method returning Task, both taking one request type named for the message and returning its
 * matching response type. The service is IDisposable, so a caller owning an instance should
 * dispose it once done. Adding a message kind means adding both methods of the pair with new
 * request and response types.
 */
namespace Flow.RaltaZo.Logic.Messaging
{
    using System;
    using System.Threading.Tasks;
    public interface ISendSMSLogic : IDisposable
    {
        SendSMSLogicSendVerificationCodeResponse SendVerificationCode(SendSMSLogicSendVerificationCodeRequest request);
        Task<SendSMSLogicSendVerificationCodeResponse> SendVerificationCodeAsync(SendSMSLogicSendVerificationCodeRequest request);

        /// <summary>
        /// Each of the Must messages here and MustRenewCreditCard below has its own request type,
        /// so the data one message needs is fixed by that type and not shared with the others.
        /// </summary>
        SendSMSLogicMustRegisterCustomerResponse MustRegisterCustomer(SendSMSLogicMustRegisterCustomerRequest request);
        Task<SendSMSLogicMustRegisterCustomerResponse> MustRegisterCustomerAsync(SendSMSLogicMustRegisterCustomerRequest request);

        SendSMSLogicMustVerifyCustomerResponse MustVerifyCustomer(SendSMSLogicMustVerifyCustomerRequest request);
        Task<SendSMSLogicMustVerifyCustomerResponse> MustVerifyCustomerAsync(SendSMSLogicMustVerifyCustomerRequest request);

        SendSMSLogicMustRegisterPaymentInfoResponse MustRegisterPaymentInfo(SendSMSLogicMustRegisterPaymentInfoRequest request);
        Task<SendSMSLogicMustRegisterPaymentInfoResponse> MustRegisterPaymentInfoAsync(SendSMSLogicMustRegisterPaymentInfoRequest request);

        /// <summary>
        /// NoOpenParkingSession, ClosedParkingSessionInfo and OpenedParkingSessionInfo are separate
        /// operations; changing the request type of one leaves the other two untouched.
        /// </summary>
        SendSMSLogicNoOpenParkingSessionResponse NoOpenParkingSession(SendSMSLogicNoOpenParkingSessionRequest request);
        Task<SendSMSLogicNoOpenParkingSessionResponse> NoOpenParkingSessionAsync(SendSMSLogicNoOpenParkingSessionRequest request);

        SendSMSLogicClosedParkingSessionInfoResponse ClosedParkingSessionInfo(SendSMSLogicClosedParkingSessionInfoRequest request);
        Task<SendSMSLogicClosedParkingSessionInfoResponse> ClosedParkingSessionInfoAsync(SendSMSLogicClosedParkingSessionInfoRequest request);

        SendSMSLogicOpenedParkingSessionInfoResponse OpenedParkingSessionInfo(SendSMSLogicOpenedParkingSessionInfoRequest request);
        Task<SendSMSLogicOpenedParkingSessionInfoResponse> OpenedParkingSessionInfoAsync(SendSMSLogicOpenedParkingSessionInfoRequest request);

        SendSMSLogicMustCloseParkingSessionResponse MustCloseParkingSession(SendSMSLogicMustCloseParkingSessionRequest request);
        Task<SendSMSLogicMustCloseParkingSessionResponse> MustCloseParkingSessionAsync(SendSMSLogicMustCloseParkingSessionRequest request);

        SendSMSLogicInvalidParkingZoneResponse InvalidParkingZone(SendSMSLogicInvalidParkingZoneRequest request);
        Task<SendSMSLogicInvalidParkingZoneResponse> InvalidParkingZoneAsync(SendSMSLogicInvalidParkingZoneRequest request);

        SendSMSLogicInvalidMessageFormatResponse InvalidMessageFormat(SendSMSLogicInvalidMessageFormatRequest request);
        Task<SendSMSLogicInvalidMessageFormatResponse> InvalidMessageFormatAsync(SendSMSLogicInvalidMessageFormatRequest request);

        /// <summary>
        /// GenericError has its own request type, separate from InvalidParkingZone and
        /// InvalidMessageFormat, so those specific errors are not sent through it by this
        /// interface.
        /// </summary>
        SendSMSLogicGenericErrorResponse GenericError(SendSMSLogicGenericErrorRequest request);
        Task<SendSMSLogicGenericErrorResponse> GenericErrorAsync(SendSMSLogicGenericErrorRequest request);

        SendSMSLogicMustRenewCreditCardResponse MustRenewCreditCard(SendSMSLogicMustRenewCreditCardRequest request);
        Task<SendSMSLogicMustRenewCreditCardResponse> MustRenewCreditCardAsync(SendSMSLogicMustRenewCreditCardRequest request);
    }
}
