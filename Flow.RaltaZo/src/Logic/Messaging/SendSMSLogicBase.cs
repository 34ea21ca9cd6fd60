/*
 * Defines the SMS reply operations as twelve abstract synchronous methods that a derived class
 * implements, and pairs each with an Async method that runs that implementation on a task. The
 * base keeps no fields, so every Async call depends only on its request and on the derived
 * override. The request is handed through untouched, and the override's response becomes the
 * task's result. No call order is required between the methods.
 */
using System;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Messaging
{
    /// <summary>
    /// Implements ISendSMSLogic through the abstract members and wrappers below, so a concrete
    /// subclass must override all twelve abstract methods before it can be instantiated.
    /// </summary>
    public abstract class SendSMSLogicBase : ISendSMSLogic,IDisposable
    {
		#region ISendSMSLogic methods

        #region Abstract methods

        /// <summary>
        /// Each abstract method takes one request type and returns its matching response type; the
        /// base never inspects either, so any validation or null handling is up to the override.
        /// </summary>
        public abstract SendSMSLogicSendVerificationCodeResponse SendVerificationCode(SendSMSLogicSendVerificationCodeRequest request);
        public abstract SendSMSLogicMustRegisterCustomerResponse MustRegisterCustomer(SendSMSLogicMustRegisterCustomerRequest request);
        public abstract SendSMSLogicMustVerifyCustomerResponse MustVerifyCustomer(SendSMSLogicMustVerifyCustomerRequest request);
        public abstract SendSMSLogicMustRegisterPaymentInfoResponse MustRegisterPaymentInfo(SendSMSLogicMustRegisterPaymentInfoRequest request);
        public abstract SendSMSLogicNoOpenParkingSessionResponse NoOpenParkingSession(SendSMSLogicNoOpenParkingSessionRequest request);
        public abstract SendSMSLogicClosedParkingSessionInfoResponse ClosedParkingSessionInfo(SendSMSLogicClosedParkingSessionInfoRequest request);
        public abstract SendSMSLogicOpenedParkingSessionInfoResponse OpenedParkingSessionInfo(SendSMSLogicOpenedParkingSessionInfoRequest request);
        public abstract SendSMSLogicMustCloseParkingSessionResponse MustCloseParkingSession(SendSMSLogicMustCloseParkingSessionRequest request);
        public abstract SendSMSLogicInvalidParkingZoneResponse InvalidParkingZone(SendSMSLogicInvalidParkingZoneRequest request);
        public abstract SendSMSLogicInvalidMessageFormatResponse InvalidMessageFormat(SendSMSLogicInvalidMessageFormatRequest request);
        public abstract SendSMSLogicGenericErrorResponse GenericError(SendSMSLogicGenericErrorRequest request);
        public abstract SendSMSLogicMustRenewCreditCardResponse MustRenewCreditCard(SendSMSLogicMustRenewCreditCardRequest request);
        
        #endregion

        #region Async methods

        /// <summary>
        /// Returns at once with a task, and the derived SendVerificationCode runs later on that
        /// task; the eleven other Async methods below follow the same pattern for their own
        /// operation.
        /// </summary>
        public Task<SendSMSLogicSendVerificationCodeResponse> SendVerificationCodeAsync(SendSMSLogicSendVerificationCodeRequest request)
        {
            // StartNew with no scheduler argument uses TaskScheduler.Current, which is the thread
            // pool unless the caller is itself running inside a task on another scheduler; an
            // exception thrown by the override is stored in the task and rethrown on await or
            // Result rather than here.
            return Task.Factory.StartNew(() =>
            {
                return this.SendVerificationCode(request);
            });
        }

        public Task<SendSMSLogicMustRegisterCustomerResponse> MustRegisterCustomerAsync(SendSMSLogicMustRegisterCustomerRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.MustRegisterCustomer(request);
            });
        }

        public Task<SendSMSLogicMustVerifyCustomerResponse> MustVerifyCustomerAsync(SendSMSLogicMustVerifyCustomerRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.MustVerifyCustomer(request);
            });
        }

        public Task<SendSMSLogicMustRegisterPaymentInfoResponse> MustRegisterPaymentInfoAsync(SendSMSLogicMustRegisterPaymentInfoRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.MustRegisterPaymentInfo(request);
            });
        }

        /// <summary>
        /// Like the other wrappers, nothing is awaited here, so the caller must await or read the
        /// returned task to obtain the response or observe a failure.
        /// </summary>
        public Task<SendSMSLogicNoOpenParkingSessionResponse> NoOpenParkingSessionAsync(SendSMSLogicNoOpenParkingSessionRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.NoOpenParkingSession(request);
            });
        }

        public Task<SendSMSLogicClosedParkingSessionInfoResponse> ClosedParkingSessionInfoAsync(SendSMSLogicClosedParkingSessionInfoRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.ClosedParkingSessionInfo(request);
            });
        }

        public Task<SendSMSLogicOpenedParkingSessionInfoResponse> OpenedParkingSessionInfoAsync(SendSMSLogicOpenedParkingSessionInfoRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.OpenedParkingSessionInfo(request);
            });
        }

        public Task<SendSMSLogicMustCloseParkingSessionResponse> MustCloseParkingSessionAsync(SendSMSLogicMustCloseParkingSessionRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.MustCloseParkingSession(request);
            });
        }

        public Task<SendSMSLogicInvalidParkingZoneResponse> InvalidParkingZoneAsync(SendSMSLogicInvalidParkingZoneRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.InvalidParkingZone(request);
            });
        }

        public Task<SendSMSLogicInvalidMessageFormatResponse> InvalidMessageFormatAsync(SendSMSLogicInvalidMessageFormatRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.InvalidMessageFormat(request);
            });
        }

        public Task<SendSMSLogicGenericErrorResponse> GenericErrorAsync(SendSMSLogicGenericErrorRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.GenericError(request);
            });
        }

        /// <summary>
        /// No cancellation token is passed to StartNew, so none of these tasks can be cancelled
        /// through it.
        /// </summary>
        public Task<SendSMSLogicMustRenewCreditCardResponse> MustRenewCreditCardAsync(SendSMSLogicMustRenewCreditCardRequest request)
        {
            return Task.Factory.StartNew(() =>
            {
                return this.MustRenewCreditCard(request);
            });
        }

        #endregion

        #endregion

        /// <summary>
        /// Dispose has an empty body and is not virtual, so disposing an instance through this type
        /// or through IDisposable releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
