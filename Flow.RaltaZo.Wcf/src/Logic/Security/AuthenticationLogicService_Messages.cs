/*
 * Defines the WCF message contracts for the authentication service. Each response type declares no
 * body members, so the reply carries an empty body and only signals that the operation finished.
 * The register request carries sixteen ordered body members. It is built through one of its two
 * data constructors and can receive a user token afterwards through SetUserToken. Message members
 * are bound to the private fields, not to the get-only properties, so deserialization fills the
 * fields directly.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Security;



namespace Flow.RaltaZo.Logic.Security
{
	#region AuthenticationLogicService.Logoff


	/// <summary>
	/// The reply for logoff has no members, so it carries no data back to the caller.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceLogoffResponse
	{

		public AuthenticationLogicServiceLogoffResponse()
		{
		}
	}
	#endregion


	#region AuthenticationLogicService.CheckClaim


	/// <summary>
	/// The reply for a claim check is empty, so the response holds no outcome value; the call
	/// returning at all is the only signal.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceCheckClaimResponse
	{

		public AuthenticationLogicServiceCheckClaimResponse()
		{
		}
	}
	#endregion


	/// <summary>
	/// Request for registration: account data, optional vehicle plate, and optional payment-card
	/// and payment-provider data.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceRegisterRequest
	{
		#region UserToken
		/// <summary>
		/// This field is not readonly because SetUserToken assigns it after construction. Neither
		/// data constructor sets it, so it stays null until that call is made.
		/// </summary>
		[MessageBodyMember(Name = "UserToken", Order = 0)]
		Guid? _userToken;
		#endregion

		#region CustomerId
		/// <summary>
		/// The Order values fix the element sequence in the serialized body, so renumbering them
		/// changes the wire format that both ends must agree on.
		/// </summary>
		[MessageBodyMember(Name = "CustomerId", Order = 1)]
		readonly Guid _customerId;
		#endregion

		#region Email
		[MessageBodyMember(Name = "Email", Order = 2)]
		readonly string _email;
		#endregion

		#region Password
		[MessageBodyMember(Name = "Password", Order = 3)]
		readonly string _password;
		#endregion


		#region CultureId
		[MessageBodyMember(Name = "CultureId", Order = 4)]
		readonly Guid _cultureId;
		#endregion


		#region CountryPlateId
		/// <summary>
		/// From here on every member is nullable or a string. All of them stay null when the
		/// four-argument constructor is used.
		/// </summary>
		[MessageBodyMember(Name = "CountryPlateId", Order = 5)]
		readonly Guid? _countryPlateId;
		#endregion

		#region PlateNumber
		[MessageBodyMember(Name = "PlateNumber", Order = 6)]
		readonly string _plateNumber;
		#endregion


		#region PaymentMethodId
		[MessageBodyMember(Name = "PaymentMethodId", Order = 7)]
		readonly Guid? _paymentMethodId;
		#endregion

		#region CardHolderName
		[MessageBodyMember(Name = "CardHolderName", Order = 8)]
		readonly string _cardHolderName;
		#endregion

		#region CreditcardMask
		[MessageBodyMember(Name = "CreditcardMask", Order = 9)]
		readonly string _creditcardMask;
		#endregion

		#region CreditcardCcv
		[MessageBodyMember(Name = "CreditcardCcv", Order = 10)]
		readonly string _creditcardCcv;
		#endregion

		#region CreditcardExpiryDate
		[MessageBodyMember(Name = "CreditcardExpiryDate", Order = 11)]
		readonly DateTime? _creditcardExpiryDate;
		#endregion

		#region PspAuthorizationDate
		[MessageBodyMember(Name = "PspAuthorizationDate", Order = 12)]
		readonly DateTime? _pspAuthorizationDate;
		#endregion

		#region PspAuthorizationTransactionId
		[MessageBodyMember(Name = "PspAuthorizationTransactionId", Order = 13)]
		readonly string _pspAuthorizationTransactionId;
		#endregion

		#region PspToken
		[MessageBodyMember(Name = "PspToken", Order = 14)]
		readonly string _pspToken;
		#endregion

		#region PspReferenceId
		[MessageBodyMember(Name = "PspReferenceId", Order = 15)]
		readonly Guid? _pspReferenceId;
		#endregion


		/// <summary>
		/// Used when the message is deserialized. Until the body is read, CustomerId and CultureId
		/// are Guid.Empty and every other field is null.
		/// </summary>
		public AuthenticationLogicServiceRegisterRequest()
		{
		}

		/// <summary>
		/// Builds a request with account data only; plate, payment and provider fields stay null.
		/// </summary>
		public AuthenticationLogicServiceRegisterRequest(
			Guid customerId,
			string email,
			string password,
			Guid cultureId)
		{
			_customerId = customerId;
			_email = email;
			_password = password;
			_cultureId = cultureId;
		}

		/// <summary>
		/// Stores every argument exactly as given, with no checks. Null values are kept and sent as
		/// they are.
		/// </summary>
		public AuthenticationLogicServiceRegisterRequest(
			Guid customerId,
			string email,
			string password,
			Guid cultureId,
			Guid? countryPlateId,
			string plateNumber,
			Guid? paymentMethodId,
			string cardHolderName,
			string creditcardMask,
			string creditcardCcv,
			DateTime? creditcardExpiryDate,
			DateTime? pspAuthorizationDate,
			string pspAuthorizationTransactionId,
			string pspToken,
			Guid? pspReferenceId)
		{
			_customerId = customerId;
			_email = email;
			_password = password;
			_cultureId = cultureId;
			_countryPlateId = countryPlateId;
			_plateNumber = plateNumber;
			_paymentMethodId = paymentMethodId;
			_cardHolderName = cardHolderName;
			_creditcardMask = creditcardMask;
			_creditcardCcv = creditcardCcv;
			_creditcardExpiryDate = creditcardExpiryDate;
			_pspAuthorizationDate = pspAuthorizationDate;
			_pspAuthorizationTransactionId = pspAuthorizationTransactionId;
			_pspToken = pspToken;
			_pspReferenceId = pspReferenceId;
		}

		/// <summary>
		/// This is the only way to set the token after construction, and a later call replaces an
		/// earlier one.
		/// </summary>
		public void SetUserToken(Guid userToken)
		{
			_userToken = userToken;
		}

		/// <summary>
		/// Returns null when SetUserToken was never called on a request built by a constructor.
		/// </summary>
		public Guid? UserToken
		{
			get { return _userToken; }
		}

		public Guid CustomerId
		{
			get { return _customerId; }
		}

		public string Email
		{
			get { return _email; }
		}

		public string Password
		{
			get { return _password; }
		}

		public Guid CultureId
		{
			get { return _cultureId; }
		}

		public Guid? CountryPlateId
		{
			get { return _countryPlateId; }
		}

		public string PlateNumber
		{
			get { return _plateNumber; }
		}

		public Guid? PaymentMethodId
		{
			get { return _paymentMethodId; }
		}

		public string CardHolderName
		{
			get { return _cardHolderName; }
		}

		public string CreditcardMask
		{
			get { return _creditcardMask; }
		}

		public string CreditcardCcv
		{
			get { return _creditcardCcv; }
		}

		public DateTime? CreditcardExpiryDate
		{
			get { return _creditcardExpiryDate; }
		}

		public DateTime? PspAuthorizationDate
		{
			get { return _pspAuthorizationDate; }
		}

		public string PspAuthorizationTransactionId
		{
			get { return _pspAuthorizationTransactionId; }
		}

		public string PspToken
		{
			get { return _pspToken; }
		}

		public Guid? PspReferenceId
		{
			get { return _pspReferenceId; }
		}
	}



	/// <summary>
	/// The reply to registration confirmation carries no data, like the other empty responses
	/// below.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceConfirmRegistrationResponse
	{
		public AuthenticationLogicServiceConfirmRegistrationResponse()
		{
		}
	}


	[MessageContract]
	public class AuthenticationLogicServiceRegisterMobileResponse
	{
		public AuthenticationLogicServiceRegisterMobileResponse()
		{
		}
	}


	[MessageContract]
	public class AuthenticationLogicServiceResentMobileVerificationCodeResponse
	{
		public AuthenticationLogicServiceResentMobileVerificationCodeResponse()
		{
		}
	}


	[MessageContract]
	public class AuthenticationLogicServiceCompleteSignupResponse
	{
		public AuthenticationLogicServiceCompleteSignupResponse()
		{
		}
	}


	/// <summary>
	/// The reply to a password change after a reset has no body members.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceChangePasswordAfterResetResponse
	{
		public AuthenticationLogicServiceChangePasswordAfterResetResponse()
		{
		}
	}

	[MessageContract]
	public class AuthenticationLogicServiceConfirmMobileResponse
	{
		public AuthenticationLogicServiceConfirmMobileResponse()
		{
		}
	}


	#region AuthenticationLogicService.UpdateUserAccount


	/// <summary>
	/// The reply to an account update is empty; the updated account is not returned.
	/// </summary>
	[MessageContract]
	public class AuthenticationLogicServiceUpdateUserAccountResponse
	{
		public AuthenticationLogicServiceUpdateUserAccountResponse()
		{
		}
	}
	#endregion
}
