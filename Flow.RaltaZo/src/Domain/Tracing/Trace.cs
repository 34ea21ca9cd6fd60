/*
 * Defines three key types, for traces, inputs and outputs. Each wraps a single Guid with value
 * equality, matching hashing, null-aware == and != operators and an In membership test. The file
 * also defines the serializable Trace and Input entities that carry those keys. Trace records a
 * subject, an optional account, an error text and a creation time, and can link to one Input and
 * one Output, while Input links back to its Trace. Setters raise PropertyChanged only on actual
 * changes, and no link is mirrored automatically, so callers set both sides.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;

	#region Trace
	/// <summary>
	/// Identity of a Trace as one Guid, compared by value, so two keys built from the same id are
	/// equal.
	/// </summary>
	public class TraceKey
	{
		private Guid _traceId;

		/// <summary>
		/// Leaves the id at its default until TraceId is set.
		/// </summary>
		public TraceKey()
		{
		}

		public TraceKey(Guid traceId)
		{
			_traceId = traceId;
		}

		/// <summary>
		/// The id is mutable and feeds GetHashCode, so changing it while the key sits in a hash set
		/// or dictionary makes that entry unreachable.
		/// </summary>
		public Guid TraceId
		{
			get
			{
				return _traceId;
			}
			set
			{
				_traceId = value;
			}
		}

		/// <summary>
		/// Hashes only the Guid, matching Equals, so equal keys always produce equal hash codes.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return _traceId.GetHashCode();
		}

		public override Boolean Equals(Object traceKey)
		{
			// The as cast yields null for null or for any other type, so a TraceKey never equals
			// an InputKey or OutputKey holding the same Guid. Object.Equals(other, null) tests for
			// null without going through the overloaded == below.
			var other = traceKey as TraceKey;
			return
				!Object.Equals(other, null) &&
				_traceId == other._traceId;
		}

		/// <summary>
		/// Membership by value: if b has the same Guid as this key, In(a, b) is true, and In() with
		/// no arguments is false. Equals is called on each element rather than on this, so a null
		/// element reached before a match throws NullReferenceException.
		/// </summary>
		public Boolean In(params TraceKey[] keys)
		{
			var me = this;
			return keys.Any(any => any.Equals(me));
		}

		/// <summary>
		/// Both null gives true, exactly one null gives false, and otherwise the result is value
		/// equality through Equals; != is its negation.
		/// </summary>
		public static Boolean operator == (TraceKey left, TraceKey right)
		{
			if (Object.Equals(left, null))
				return Object.Equals(right, null);
			return left.Equals(right);
		}

		public static Boolean operator != (TraceKey left, TraceKey right)
		{
			return !(left == right);
		}

	}
	#endregion Trace

	#region Input
	/// <summary>
	/// Holds a TraceId rather than an id of its own, so an Input is identified by a trace's id;
	/// equality, hashing and In follow the same rules as TraceKey.
	/// </summary>
	public class InputKey
	{
		private Guid _traceId;

		public InputKey()
		{
		}

		public InputKey(Guid traceId)
		{
			_traceId = traceId;
		}

		public Guid TraceId
		{
			get
			{
				return _traceId;
			}
			set
			{
				_traceId = value;
			}
		}

		public override Int32 GetHashCode()
		{
			return _traceId.GetHashCode();
		}

		public override Boolean Equals(Object inputKey)
		{
			var other = inputKey as InputKey;
			return
				!Object.Equals(other, null) &&
				_traceId == other._traceId;
		}

		public Boolean In(params InputKey[] keys)
		{
			var me = this;
			return keys.Any(any => any.Equals(me));
		}

		public static Boolean operator == (InputKey left, InputKey right)
		{
			if (Object.Equals(left, null))
				return Object.Equals(right, null);
			return left.Equals(right);
		}

		public static Boolean operator != (InputKey left, InputKey right)
		{
			return !(left == right);
		}

	}
	#endregion Input

	#region Output
	/// <summary>
	/// The same value-equality key as InputKey, also holding a TraceId. It is a distinct type, so
	/// the as cast in Equals keeps it from equalling an InputKey or TraceKey.
	/// </summary>
	public class OutputKey
	{
		private Guid _traceId;

		public OutputKey()
		{
		}

		public OutputKey(Guid traceId)
		{
			_traceId = traceId;
		}

		public Guid TraceId
		{
			get
			{
				return _traceId;
			}
			set
			{
				_traceId = value;
			}
		}

		public override Int32 GetHashCode()
		{
			return _traceId.GetHashCode();
		}

		public override Boolean Equals(Object outputKey)
		{
			var other = outputKey as OutputKey;
			return
				!Object.Equals(other, null) &&
				_traceId == other._traceId;
		}

		public Boolean In(params OutputKey[] keys)
		{
			var me = this;
			return keys.Any(any => any.Equals(me));
		}

		public static Boolean operator == (OutputKey left, OutputKey right)
		{
			if (Object.Equals(left, null))
				return Object.Equals(right, null);
			return left.Equals(right);
		}

		public static Boolean operator != (OutputKey left, OutputKey right)
		{
			return !(left == right);
		}

	}
	#endregion Output

	#region Trace
	/// <summary>
	/// IsReference = true lets a Trace and its Input refer to each other: the serializer writes the
	/// cycle as references instead of recursing without end.
	/// </summary>
	[DataContract(Namespace = "http://Flow.RaltaZo/Domain/Tracing", Name = "Trace", IsReference = true)]
	public class Trace : ITrace, INotifyPropertyChanged
	{

		[DataMember(Name = "Key")]
		private TraceKey _key;

		[DataMember(Name = "Subject")]
		private String _subject;

		/// <summary>
		/// Nullable, so a trace can be recorded with no account.
		/// </summary>
		[DataMember(Name = "AccountId")]
		private Guid? _accountId;

		[DataMember(Name = "Error")]
		private String _error;

		[DataMember(Name = "CreatedOn")]
		private DateTime _createdOn;

		[DataMember(Name = "Input")]
		private Input _input;

		[DataMember(Name = "Output")]
		private Output _output;

		public Trace()
		{
			_key = new TraceKey();
		}

		/// <summary>
		/// Builds a trace with no Input or Output attached.
		/// </summary>
		public Trace(
			TraceKey key,
			String subject,
			Guid? accountId,
			String error,
			DateTime createdOn)
		{
			_key = key;
			_subject = subject;
			_accountId = accountId;
			_error = error;
			_createdOn = createdOn;
			_input = null;
			_output = null;
		}

		/// <summary>
		/// Stores input and output as given. It does not set input.Trace back to this trace or
		/// align their TraceIds with key.
		/// </summary>
		public Trace(
			TraceKey key,
			String subject,
			Guid? accountId,
			String error,
			DateTime createdOn,
			Input input,
			Output output)
		{
			_key = key;
			_subject = subject;
			_accountId = accountId;
			_error = error;
			_createdOn = createdOn;
			_input = input;
			_output = output;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public TraceKey Key
		{
			get
			{
				return _key;
			}
		}

		/// <summary>
		/// Reads and writes the Guid inside Key. Because TraceKey hashes that Guid, set it before
		/// the key goes into a hashed collection.
		/// </summary>
		public Guid TraceId
		{
			get
			{
				return Key.TraceId;
			}
			set
			{
				if (Key.TraceId == value)
					return;
				Key.TraceId = value;
				OnPropertyChanged( "TraceId" );
			}
		}

		String ITrace.Subject
		{
			get
			{
				return _subject;
			}
		}

		public String Subject
		{
			get
			{
				return _subject;
			}
			set
			{
				if (_subject == value)
					return;
				_subject = value;
				OnPropertyChanged( "Subject" );
			}
		}

		Guid? ITrace.AccountId
		{
			get
			{
				return _accountId;
			}
		}

		public Guid? AccountId
		{
			get
			{
				return _accountId;
			}
			set
			{
				// Lifted == on Guid?: null over null is equal and returns early, while null
				// against a value counts as a change.
				if (_accountId == value)
					return;
				_accountId = value;
				OnPropertyChanged( "AccountId" );
			}
		}

		String ITrace.Error
		{
			get
			{
				return _error;
			}
		}

		public String Error
		{
			get
			{
				return _error;
			}
			set
			{
				if (_error == value)
					return;
				_error = value;
				OnPropertyChanged( "Error" );
			}
		}

		DateTime ITrace.CreatedOn
		{
			get
			{
				return _createdOn;
			}
		}

		public DateTime CreatedOn
		{
			get
			{
				return _createdOn;
			}
			set
			{
				if (_createdOn == value)
					return;
				_createdOn = value;
				OnPropertyChanged( "CreatedOn" );
			}
		}

		public Input Input
		{
			get
			{
				return _input;
			}
			set
			{
				// Input does not overload ==, so this compares references. Assigning an input does
				// not set its Trace back to this object.
				if (_input == value)
					return;
				_input = value;
				OnPropertyChanged( "Input" );
			}
		}

		IInput ITrace.Input
		{
			get
			{
				return _input;
			}
		}

		public Output Output
		{
			get
			{
				return _output;
			}
			set
			{
				if (_output == value)
					return;
				_output = value;
				OnPropertyChanged( "Output" );
			}
		}

		IOutput ITrace.Output
		{
			get
			{
				return _output;
			}
		}

		protected void OnPropertyChanged([CallerMemberName] String property = null)
		{
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(property));
		}

	}
	#endregion Trace

	#region Input
	/// <summary>
	/// Holds content and an optional user token, identified through InputKey by a TraceId, with a
	/// back-reference to its Trace.
	/// </summary>
	[DataContract(Namespace = "http://Flow.RaltaZo/Domain/Tracing", Name = "Input", IsReference = true)]
	public class Input : IInput, INotifyPropertyChanged
	{

		[DataMember(Name = "Key")]
		private InputKey _key;

		[DataMember(Name = "UserToken")]
		private Guid? _userToken;

		[DataMember(Name = "Content")]
		private String _content;

		[DataMember(Name = "CreatedOn")]
		private DateTime _createdOn;

		[DataMember(Name = "Trace")]
		private Trace _trace;

		public Input()
		{
			_key = new InputKey();
		}

		/// <summary>
		/// Leaves Trace null, so TraceId is then the only link to a trace.
		/// </summary>
		public Input(
			InputKey key,
			Guid? userToken,
			String content,
			DateTime createdOn)
		{
			_key = key;
			_userToken = userToken;
			_content = content;
			_createdOn = createdOn;
			_trace = null;
		}

		/// <summary>
		/// The trace and the key's TraceId are stored independently, and nothing checks that
		/// trace.TraceId equals key.TraceId.
		/// </summary>
		public Input(
			InputKey key,
			Guid? userToken,
			String content,
			DateTime createdOn,
			Trace trace)
		{
			_key = key;
			_userToken = userToken;
			_content = content;
			_createdOn = createdOn;
			_trace = trace;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public InputKey Key
		{
			get
			{
				return _key;
			}
		}

		public Guid TraceId
		{
			get
			{
				return Key.TraceId;
			}
			set
			{
				if (Key.TraceId == value)
					return;
				Key.TraceId = value;
				OnPropertyChanged( "TraceId" );
			}
		}

		Guid? IInput.UserToken
		{
			get
			{
				return _userToken;
			}
		}

		public Guid? UserToken
		{
			get
			{
				return _userToken;
			}
			set
			{
				if (_userToken == value)
					return;
				_userToken = value;
				OnPropertyChanged( "UserToken" );
			}
		}

		String IInput.Content
		{
			get
			{
				return _content;
			}
		}

		public String Content
		{
			get
			{
				return _content;
			}
			set
			{
				if (_content == value)
					return;
				_content = value;
				OnPropertyChanged( "Content" );
			}
		}

		DateTime IInput.CreatedOn
		{
			get
			{
				return _createdOn;
			}
		}

		public DateTime CreatedOn
		{
			get
			{
				return _createdOn;
			}
			set
			{
				if (_createdOn == value)
					return;
				_createdOn = value;
				OnPropertyChanged( "CreatedOn" );
			}
		}

		/// <summary>
		/// Reference comparison, since Trace has no == overload. Setting Trace does not set
		/// trace.Input to this object.
		/// </summary>
		public Trace Trace
		{
			get
			{
				return _trace;
			}
			set
			{
				if (_trace == value)
					return;
				_trace = value;
				OnPropertyChanged( "Trace" );
			}
		}

		ITrace IInput.Trace
		{
			get
			{
				return _trace;
			}
		}

		/// <summary>
		/// One read of PropertyChanged into a local means an unsubscribe between the check and the
		/// call cannot turn the call into a NullReferenceException.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] String property = null)
		{
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(property));
		}

	}
	#endregion Input
}
