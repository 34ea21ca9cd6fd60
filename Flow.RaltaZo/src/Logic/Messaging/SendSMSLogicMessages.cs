/*
 * Declares request and response message pairs for SMS operations. Each request holds the
 * destination mobile number plus any text the message needs, and each response holds only a
 * ValidationResult. Fields are assigned only in constructors and exposed through get-only
 * properties, so instances do not change after creation. No checks run here, so null or empty
 * strings are carried through to whatever consumes them.
 */
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Messaging
{
	/// <signature>SendVerificationCode({Logic.Messaging.SendSMSLogicSendVerificationCodeRequest})=>{Logic.Messaging.SendSMSLogicSendVerificationCodeResponse}</signature>
	public class SendSMSLogicSendVerificationCodeResponse
	{
		/// <summary>
		/// Assigned only by the constructor, so the response keeps the ValidationResult reference
		/// it was built with. A null argument is stored and later returned unchanged by the
		/// property.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicSendVerificationCodeResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicSendVerificationCodeRequest(string,string)</signature>
	public class SendSMSLogicSendVerificationCodeRequest
	{
		/// <summary>
		/// Both strings are kept exactly as passed. Because the code stays a string, a value such
		/// as "0427" keeps its leading zero, which an integer field would drop.
		/// </summary>
		private readonly string _mobileNumber;
		private readonly string _verificationCode;

		public SendSMSLogicSendVerificationCodeRequest(string mobileNumber, string verificationCode)
		{
			_mobileNumber = mobileNumber;
			_verificationCode = verificationCode;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}

		public string VerificationCode
		{
			get { return _verificationCode; }
		}
	}
	#endregion

	/// <signature>MustRegisterCustomer({Logic.Messaging.SendSMSLogicMustRegisterCustomerRequest})=>{Logic.Messaging.SendSMSLogicMustRegisterCustomerResponse}</signature>
	public class SendSMSLogicMustRegisterCustomerResponse
	{
		/// <summary>
		/// Carries the result of the must-register-customer operation. Like every response here, it
		/// exposes that result and nothing else.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicMustRegisterCustomerResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicMustRegisterCustomerRequest(string)</signature>
	public class SendSMSLogicMustRegisterCustomerRequest
	{
		private readonly string _mobileNumber;

		/// <summary>
		/// Only the destination number is taken. No text or customer data travels with this
		/// request.
		/// </summary>
		public SendSMSLogicMustRegisterCustomerRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>MustVerifyCustomer({Logic.Messaging.SendSMSLogicMustVerifyCustomerRequest})=>{Logic.Messaging.SendSMSLogicMustVerifyCustomerResponse}</signature>
	public class SendSMSLogicMustVerifyCustomerResponse
	{
		/// <summary>
		/// Same shape as the other responses: one ValidationResult, set once at construction.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicMustVerifyCustomerResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicMustVerifyCustomerRequest(string)</signature>
	public class SendSMSLogicMustVerifyCustomerRequest
	{
		private readonly string _mobileNumber;

		public SendSMSLogicMustVerifyCustomerRequest(string mobileNumber)
		{
			// Stored without trimming or format checks, so a number with spaces or a leading plus
			// sign is kept exactly as given.
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>MustRegisterPaymentInfo({Logic.Messaging.SendSMSLogicMustRegisterPaymentInfoRequest})=>{Logic.Messaging.SendSMSLogicMustRegisterPaymentInfoResponse}</signature>
	public class SendSMSLogicMustRegisterPaymentInfoResponse
	{
		/// <summary>
		/// Holds the payment-info result as one ValidationResult reference. There is no setter, so
		/// consumers cannot replace it.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicMustRegisterPaymentInfoResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicMustRegisterPaymentInfoRequest(string)</signature>
	public class SendSMSLogicMustRegisterPaymentInfoRequest
	{
		private readonly string _mobileNumber;

		/// <summary>
		/// The single readonly field means this request cannot be pointed at another number after
		/// creation.
		/// </summary>
		public SendSMSLogicMustRegisterPaymentInfoRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion
	
	/// <signature>NoOpenParkingSession({Logic.Messaging.SendSMSLogicNoOpenParkingSessionRequest})=>{Logic.Messaging.SendSMSLogicNoOpenParkingSessionResponse}</signature>
	public class SendSMSLogicNoOpenParkingSessionResponse
	{
		/// <summary>
		/// Returns only a ValidationResult for the no-open-session message, matching every other
		/// response in this file.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicNoOpenParkingSessionResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicNoOpenParkingSessionRequest(string)</signature>
	public class SendSMSLogicNoOpenParkingSessionRequest
	{
		private readonly string _mobileNumber;

		/// <summary>
		/// Readonly like the other single-number requests. An empty string is accepted here, and
		/// any rejection must come from the consumer.
		/// </summary>
		public SendSMSLogicNoOpenParkingSessionRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion
	
	/// <signature>ClosedParkingSessionInfo({Logic.Messaging.SendSMSLogicClosedParkingSessionInfoRequest})=>{Logic.Messaging.SendSMSLogicClosedParkingSessionInfoResponse}</signature>
	public class SendSMSLogicClosedParkingSessionInfoResponse
	{
		/// <summary>
		/// The ValidationResult reference is fixed by the constructor and read back unchanged
		/// through the property.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicClosedParkingSessionInfoResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicClosedParkingSessionInfoRequest(string,string,string,string)</signature>
	public class SendSMSLogicClosedParkingSessionInfoRequest
	{
		/// <summary>
		/// All four values are strings, including cost, so no parsing or currency handling happens
		/// here. A caller passing "2.50" gets "2.50" back from Cost unchanged.
		/// </summary>
		private readonly string _mobileNumber;
		private readonly string _licensePlate;
		private readonly string _zone;
		private readonly string _cost;

		/// <summary>
		/// Argument order is number, plate, zone, cost. All four are strings, so swapping two of
		/// them still compiles and nothing here detects it.
		/// </summary>
		public SendSMSLogicClosedParkingSessionInfoRequest(string mobileNumber, string licensePlate, string zone, string cost)
		{
			_mobileNumber = mobileNumber;
			_licensePlate = licensePlate;
			_zone = zone;
			_cost = cost;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}

		public string LicensePlate
		{
			get { return _licensePlate; }
		}

		public string Zone
		{
			get { return _zone; }
		}

		public string Cost
		{
			get { return _cost; }
		}
	}
	#endregion
	
	/// <signature>OpenedParkingSessionInfo({Logic.Messaging.SendSMSLogicOpenedParkingSessionInfoRequest})=>{Logic.Messaging.SendSMSLogicOpenedParkingSessionInfoResponse}</signature>
	public class SendSMSLogicOpenedParkingSessionInfoResponse
	{
		/// <summary>
		/// Set once by the constructor. The property hands back the same reference that was passed
		/// in.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicOpenedParkingSessionInfoResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicOpenedParkingSessionInfoRequest(string,string,string)</signature>
	public class SendSMSLogicOpenedParkingSessionInfoRequest
	{
		/// <summary>
		/// Holds the same number, plate and zone fields as the closed-session request, but no cost.
		/// </summary>
		private readonly string _mobileNumber;
		private readonly string _licensePlate;
		private readonly string _zone;

		/// <summary>
		/// Arguments follow the same number, plate, zone order as the closed-session constructor,
		/// again with no type distinction between them.
		/// </summary>
		public SendSMSLogicOpenedParkingSessionInfoRequest(string mobileNumber, string licensePlate, string zone)
		{
			_mobileNumber = mobileNumber;
			_licensePlate = licensePlate;
			_zone = zone;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}

		public string LicensePlate
		{
			get { return _licensePlate; }
		}

		public string Zone
		{
			get { return _zone; }
		}
	}
	#endregion

	/// <signature>MustCloseParkingSession({Logic.Messaging.SendSMSLogicMustCloseParkingSessionRequest})=>{Logic.Messaging.SendSMSLogicMustCloseParkingSessionResponse}</signature>
	public class SendSMSLogicMustCloseParkingSessionResponse
	{
		/// <summary>
		/// Holds the result of the must-close-session operation, with no other data returned.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicMustCloseParkingSessionResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicMustCloseParkingSessionRequest(string)</signature>
	public class SendSMSLogicMustCloseParkingSessionRequest
	{
		/// <summary>
		/// Only the mobile number is carried. It is readonly and stored unchanged.
		/// </summary>
		private readonly string _mobileNumber;

		public SendSMSLogicMustCloseParkingSessionRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>InvalidParkingZone({Logic.Messaging.SendSMSLogicInvalidParkingZoneRequest})=>{Logic.Messaging.SendSMSLogicInvalidParkingZoneResponse}</signature>
	public class SendSMSLogicInvalidParkingZoneResponse
	{
		/// <summary>
		/// Same single-result shape as the other responses. A null ValidationResult is not
		/// rejected.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicInvalidParkingZoneResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicInvalidParkingZoneRequest(string)</signature>
	public class SendSMSLogicInvalidParkingZoneRequest
	{
		/// <summary>
		/// The request names only the recipient. The zone value itself is not part of this request.
		/// </summary>
		private readonly string _mobileNumber;

		public SendSMSLogicInvalidParkingZoneRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>InvalidMessageFormat({Logic.Messaging.SendSMSLogicInvalidMessageFormatRequest})=>{Logic.Messaging.SendSMSLogicInvalidMessageFormatResponse}</signature>
	public class SendSMSLogicInvalidMessageFormatResponse
	{
		/// <summary>
		/// Holds the result for the invalid-format message. The reference cannot change after
		/// construction.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicInvalidMessageFormatResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicInvalidMessageFormatRequest(string)</signature>
	public class SendSMSLogicInvalidMessageFormatRequest
	{
		/// <summary>
		/// Carries only the destination number. The message text that failed is not included in the
		/// request.
		/// </summary>
		private readonly string _mobileNumber;

		public SendSMSLogicInvalidMessageFormatRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>GenericError({Logic.Messaging.SendSMSLogicGenericErrorRequest})=>{Logic.Messaging.SendSMSLogicGenericErrorResponse}</signature>
	public class SendSMSLogicGenericErrorResponse
	{
		/// <summary>
		/// Holds one ValidationResult, assigned once and exposed read-only like every other
		/// response here.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicGenericErrorResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicGenericErrorRequest(string)</signature>
	public class SendSMSLogicGenericErrorRequest
	{
		/// <summary>
		/// Takes just the mobile number. No error detail or code is passed with this request.
		/// </summary>
		private readonly string _mobileNumber;

		public SendSMSLogicGenericErrorRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion

	/// <signature>MustRenewCreditCard({Logic.Messaging.SendSMSLogicMustRenewCreditCardRequest})=>{Logic.Messaging.SendSMSLogicMustRenewCreditCardResponse}</signature>
	public class SendSMSLogicMustRenewCreditCardResponse
	{
		/// <summary>
		/// The ValidationResult is kept as given, and the property returns that same reference.
		/// </summary>
		private ValidationResult _validationResult;

		public SendSMSLogicMustRenewCreditCardResponse(ValidationResult validationResult)
		{
			_validationResult = validationResult;
		}

		public ValidationResult ValidationResult
		{
			get { return _validationResult; }
		}
	}
	#region

	/// <signature>SendSMSLogicMustRenewCreditCardRequest(string)</signature>
	public class SendSMSLogicMustRenewCreditCardRequest
	{
		/// <summary>
		/// Like the other single-number requests, the number is stored readonly and without checks,
		/// so null or empty values pass through to the consumer.
		/// </summary>
		private readonly string _mobileNumber;

		public SendSMSLogicMustRenewCreditCardRequest(string mobileNumber)
		{
			_mobileNumber = mobileNumber;
		}

		public string MobileNumber
		{
			get { return _mobileNumber; }
		}
	}
	#endregion
}
