/*
 * Holds one city record as a serializable object that reports changes. The data contract maps each
 * private field to a named member. Public setters write those fields and raise PropertyChanged
 * only when the new value differs. The identifier lives inside a CityKey object that CityId reads
 * and writes through, and the explicit ICity members expose the same fields read-only.
 * Deserialization fills the fields directly, so it raises no change events.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;

	#region City
	/// <summary>
	/// IsReference = true makes the serializer write each City once and refer back to it, so
	/// several zones that point at one City still share one instance after a round trip.
	/// </summary>
	[DataContract(Namespace = "http://Flow.RaltaZo/Domain/Terminals", Name = "City", IsReference = true)]
	public class City : ICity, INotifyPropertyChanged
	{

		[DataMember(Name = "Key")]
		private CityKey _key;

		[DataMember(Name = "CultureReferenceId")]
		private Guid _cultureReferenceId;

		[DataMember(Name = "CountryId")]
		private Guid _countryId;

		[DataMember(Name = "Name")]
		private String _name;

		[DataMember(Name = "Active")]
		private Boolean _active;

		[DataMember(Name = "CreatedOn")]
		private DateTime _createdOn;

		[DataMember(Name = "CreatedBy")]
		private String _createdBy;

		[DataMember(Name = "ModifiedOn")]
		private DateTime? _modifiedOn;

		[DataMember(Name = "ModifiedBy")]
		private String _modifiedBy;

		[DataMember(Name = "ConcurrencyId")]
		private Guid _concurrencyId;

		/// <summary>
		/// Creating the key here lets CityId be used at once; the data contract serializer runs no
		/// constructor, so a deserialized City gets its key only from the Key member of the data.
		/// </summary>
		public City()
		{
			_key = new CityKey();
		}

		/// <summary>
		/// Stores the key as passed, with no null check. A null key makes CityId throw
		/// NullReferenceException, and a key also held elsewhere sees every CityId change.
		/// </summary>
		public City(
			CityKey key,
			Guid cultureReferenceId,
			Guid countryId,
			String name,
			Boolean active,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId)
		{
			_key = key;
			_cultureReferenceId = cultureReferenceId;
			_countryId = countryId;
			_name = name;
			_active = active;
			_createdOn = createdOn;
			_createdBy = createdBy;
			_modifiedOn = modifiedOn;
			_modifiedBy = modifiedBy;
			_concurrencyId = concurrencyId;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public CityKey Key
		{
			get
			{
				return _key;
			}
		}

		public Guid CultureReferenceId
		{
			get
			{
				return _cultureReferenceId;
			}
			set
			{
				if (_cultureReferenceId == value)
					return;
				_cultureReferenceId = value;
				OnPropertyChanged( "CultureReferenceId" );
			}
		}

		/// <summary>
		/// Reads and writes through Key rather than a field of its own, so the change lands on the
		/// CityKey instance and raises CityId, not Key.
		/// </summary>
		public Guid CityId
		{
			get
			{
				return Key.CityId;
			}
			set
			{
				if (Key.CityId == value)
					return;
				Key.CityId = value;
				OnPropertyChanged( "CityId" );
			}
		}

		/// <summary>
		/// The explicit ICity members return the same fields as the public properties but have no
		/// setters, so code holding only ICity gets read access.
		/// </summary>
		Guid ICity.CountryId
		{
			get
			{
				return _countryId;
			}
		}

		public Guid CountryId
		{
			get
			{
				return _countryId;
			}
			set
			{
				if (_countryId == value)
					return;
				_countryId = value;
				OnPropertyChanged( "CountryId" );
			}
		}

		String ICity.Name
		{
			get
			{
				return _name;
			}
		}

		public String Name
		{
			get
			{
				return _name;
			}
			set
			{
				// String == compares text, so assigning equal text from another string instance
				// raises no event, and null over null also returns early.
				if (_name == value)
					return;
				_name = value;
				OnPropertyChanged( "Name" );
			}
		}

		Boolean ICity.Active
		{
			get
			{
				return _active;
			}
		}

		public Boolean Active
		{
			get
			{
				return _active;
			}
			set
			{
				if (_active == value)
					return;
				_active = value;
				OnPropertyChanged( "Active" );
			}
		}

		DateTime ICity.CreatedOn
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

		String ICity.CreatedBy
		{
			get
			{
				return _createdBy;
			}
		}

		public String CreatedBy
		{
			get
			{
				return _createdBy;
			}
			set
			{
				if (_createdBy == value)
					return;
				_createdBy = value;
				OnPropertyChanged( "CreatedBy" );
			}
		}

		DateTime? ICity.ModifiedOn
		{
			get
			{
				return _modifiedOn;
			}
		}

		public DateTime? ModifiedOn
		{
			get
			{
				return _modifiedOn;
			}
			set
			{
				if (_modifiedOn == value)
					return;
				_modifiedOn = value;
				OnPropertyChanged( "ModifiedOn" );
			}
		}

		String ICity.ModifiedBy
		{
			get
			{
				return _modifiedBy;
			}
		}

		public String ModifiedBy
		{
			get
			{
				return _modifiedBy;
			}
			set
			{
				if (_modifiedBy == value)
					return;
				_modifiedBy = value;
				OnPropertyChanged( "ModifiedBy" );
			}
		}

		Guid ICity.ConcurrencyId
		{
			get
			{
				return _concurrencyId;
			}
		}

		public Guid ConcurrencyId
		{
			get
			{
				return _concurrencyId;
			}
			set
			{
				if (_concurrencyId == value)
					return;
				_concurrencyId = value;
				OnPropertyChanged( "ConcurrencyId" );
			}
		}

		/// <summary>
		/// Copying the handler to a local keeps an unsubscribe between the null check and the call
		/// from causing a NullReferenceException. The setters pass the name explicitly;
		/// [CallerMemberName] fills it only when it is omitted.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] String property = null)
		{
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(property));
		}

	}
	#endregion City
}
