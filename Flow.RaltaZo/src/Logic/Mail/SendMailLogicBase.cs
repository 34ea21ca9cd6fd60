/*
 * Defines request and response types for three mail operations, and an abstract base whose Async
 * methods run the matching synchronous abstract method on a task. Subclasses supply
 * ConfirmRegistration, Error and ForgotPassword. Each wrapper passes the request through
 * unchanged. An exception thrown by the implementation reaches the caller through the returned
 * task, not at the call itself. The response types have no members, so completion is the only
 * result a caller gets.
 */
using System;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Mail
{
	/// <signature>ConfirmRegistration({Logic.Mail.SendMailLogicConfirmRegistrationRequest})=>{Logic.Mail.SendMailLogicConfirmRegistrationResponse}</signature>
	public class SendMailLogicConfirmRegistrationResponse
	{
	}
	#region

	/// <signature>SendMailLogicConfirmRegistrationRequest({System.Guid},string,{System.Guid})</signature>
	public class SendMailLogicConfirmRegistrationRequest
	{
		private Guid _activationId;
		private string _recipient;
		private Guid _cultureId;

		/// <summary>
		/// The values are stored as given with no validation, so a null recipient or Guid.Empty
		/// reaches the implementation unchanged.
		/// </summary>
		public SendMailLogicConfirmRegistrationRequest(Guid activationId, string recipient, Guid cultureId)
		{
			_activationId = activationId;
			_recipient = recipient;
			_cultureId = cultureId;
		}

		public Guid ActivationId
		{
			get { return _activationId; }
		}

		public string Recipient
		{
			get { return _recipient; }
		}

		public Guid CultureId
		{
			get { return _cultureId; }
		}
	}

	#endregion

	/// <signature>Error({Logic.Mail.SendMailLogicErrorRequest})=>{Logic.Mail.SendMailLogicErrorResponse}</signature>
	public class SendMailLogicErrorResponse
	{
	}
	#region

	/// <signature>SendMailLogicErrorRequest(string)</signature>
	public class SendMailLogicErrorRequest
	{
		private readonly string _body;

		/// <summary>
		/// The body string is stored without checks. A null body reaches Error as null.
		/// </summary>
		public SendMailLogicErrorRequest(string body)
		{
			_body = body;
		}

		public string Body
		{
			get { return _body; }
		}
	}

	#endregion

	/// <signature>ForgotPassword({Logic.Mail.SendMailLogicForgotPasswordRequest})=>{Logic.Mail.SendMailLogicForgotPasswordResponse}</signature>
	public class SendMailLogicForgotPasswordResponse
	{
	}
	#region

	/// <signature>SendMailLogicForgotPasswordRequest({System.Guid},string,{System.Guid},string)</signature>
	public class SendMailLogicForgotPasswordRequest
	{
		private Guid _userId;
		private string _recipient;
		private Guid _cultureId;
		private string _temporaryPassword;

		/// <summary>
		/// The temporary password is held as a plain string for the object's lifetime and is
		/// returned unchanged by its property.
		/// </summary>
		public SendMailLogicForgotPasswordRequest(Guid userId, string recipient, Guid cultureId, string temporaryPassword)
		{
			_userId = userId;
			_recipient = recipient;
			_cultureId = cultureId;
			_temporaryPassword = temporaryPassword;
		}

		public Guid UserId
		{
			get { return _userId; }
		}

		public string Recipient
		{
			get { return _recipient; }
		}

		public Guid CultureId
		{
			get { return _cultureId; }
		}

		public string TemporaryPassword
		{
			get { return _temporaryPassword; }
		}
	}
	#endregion

	/// <summary>
	/// Implements ISendMailLogic by pairing each abstract operation with a public Async wrapper.
	/// Dispose has an empty body, so disposing an instance releases nothing held by this class.
	/// </summary>
	public abstract class SendMailLogicBase : ISendMailLogic, IDisposable
	{
		public Task<SendMailLogicConfirmRegistrationResponse> ConfirmRegistrationAsync(SendMailLogicConfirmRegistrationRequest request)
		{
			// Task.Factory.StartNew queues the call on the default scheduler, normally a
			// thread-pool thread, so the caller is not blocked. The lambda captures the request
			// and reads it later on that thread.
			return Task.Factory.StartNew(() =>
			{
				return ConfirmRegistration(request);
			});
		}

		public abstract SendMailLogicConfirmRegistrationResponse ConfirmRegistration(SendMailLogicConfirmRegistrationRequest request);
		public Task<SendMailLogicErrorResponse> ErrorAsync(SendMailLogicErrorRequest request)
		{
			return Task.Factory.StartNew(() =>
			{
				return Error(request);
			});
		}

		public abstract SendMailLogicErrorResponse Error(SendMailLogicErrorRequest request);
		public Task<SendMailLogicForgotPasswordResponse> ForgotPasswordAsync(SendMailLogicForgotPasswordRequest request)
		{
			return Task.Factory.StartNew(() =>
			{
				return ForgotPassword(request);
			});
		}

		public abstract SendMailLogicForgotPasswordResponse ForgotPassword(SendMailLogicForgotPasswordRequest request);
		public void Dispose()
		{
		}
	}
}
