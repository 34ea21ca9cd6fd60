/*
 * Holds one parking zone record as a serializable object that raises PropertyChanged on real
 * changes. The zone names its city and a parking operator by Guid. The city is carried twice, as
 * CityId and as an optional City object, and nothing here keeps the two in step. ParkingZoneId is
 * stored in a ParkingZoneKey. The explicit IParkingZone members return the same fields without
 * setters, and IParkingZone.City hands out the City as ICity.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;

	#region Parking Zone
	/// <summary>
	/// IsReference = true keeps shared City and ParkingZone instances shared across serialization,
	/// so a graph of meters, zones and cities is written without duplicates.
	/// </summary>
	[DataContract(Namespace = "http://Flow.RaltaZo/Domain/Terminals", Name = "ParkingZone", IsReference = true)]
	public class ParkingZone : IParkingZone, INotifyPropertyChanged
	{

		[DataMember(Name = "Key")]
		private ParkingZoneKey _key;

		[DataMember(Name = "CultureReferenceId")]
		private Guid _cultureReferenceId;

		[DataMember(Name = "Name")]
		private String _name;

		[DataMember(Name = "CityId")]
		private Guid _cityId;

		[DataMember(Name = "ParkingOperatorId")]
		private Guid _parkingOperatorId;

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
		/// Optional navigation to the full City; when it is set, the City is serialized together
		/// with the zone.
		/// </summary>
		[DataMember(Name = "City")]
		private City _city;

		/// <summary>
		/// Creates an empty key so ParkingZoneId works on a fresh object. Deserialization skips
		/// constructors and restores the key from the data.
		/// </summary>
		public ParkingZone()
		{
			_key = new ParkingZoneKey();
		}

		/// <summary>
		/// Leaves City null, so a zone built this way knows its city only by cityId.
		/// </summary>
		public ParkingZone(
			ParkingZoneKey key,
			Guid cultureReferenceId,
			String name,
			Guid cityId,
			Guid parkingOperatorId,
			Boolean active,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId)
		{
			_key = key;
			_cultureReferenceId = cultureReferenceId;
			_name = name;
			_cityId = cityId;
			_parkingOperatorId = parkingOperatorId;
			_active = active;
			_createdOn = createdOn;
			_createdBy = createdBy;
			_modifiedOn = modifiedOn;
			_modifiedBy = modifiedBy;
			_concurrencyId = concurrencyId;
			_city = null;
		}

		/// <summary>
		/// Stores cityId and city as given, with no check that city.CityId matches cityId.
		/// </summary>
		public ParkingZone(
			ParkingZoneKey key,
			Guid cultureReferenceId,
			String name,
			Guid cityId,
			Guid parkingOperatorId,
			Boolean active,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId,
			City city)
		{
			_key = key;
			_cultureReferenceId = cultureReferenceId;
			_name = name;
			_cityId = cityId;
			_parkingOperatorId = parkingOperatorId;
			_active = active;
			_createdOn = createdOn;
			_createdBy = createdBy;
			_modifiedOn = modifiedOn;
			_modifiedBy = modifiedBy;
			_concurrencyId = concurrencyId;
			_city = city;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ParkingZoneKey Key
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

		public Guid ParkingZoneId
		{
			get
			{
				return Key.ParkingZoneId;
			}
			// Changes the id on the key instance itself, so the same ParkingZoneKey held elsewhere
			// changes too.
			set
			{
				if (Key.ParkingZoneId == value)
					return;
				Key.ParkingZoneId = value;
				OnPropertyChanged( "ParkingZoneId" );
			}
		}

		String IParkingZone.Name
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
				if (_name == value)
					return;
				_name = value;
				OnPropertyChanged( "Name" );
			}
		}

		Guid IParkingZone.CityId
		{
			get
			{
				return _cityId;
			}
		}

		public Guid CityId
		{
			get
			{
				return _cityId;
			}
			// Setting CityId does not clear or replace City, so after a change the two can name
			// different cities.
			set
			{
				if (_cityId == value)
					return;
				_cityId = value;
				OnPropertyChanged( "CityId" );
			}
		}

		Guid IParkingZone.ParkingOperatorId
		{
			get
			{
				return _parkingOperatorId;
			}
		}

		public Guid ParkingOperatorId
		{
			get
			{
				return _parkingOperatorId;
			}
			set
			{
				if (_parkingOperatorId == value)
					return;
				_parkingOperatorId = value;
				OnPropertyChanged( "ParkingOperatorId" );
			}
		}

		Boolean IParkingZone.Active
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

		DateTime IParkingZone.CreatedOn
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

		String IParkingZone.CreatedBy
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

		DateTime? IParkingZone.ModifiedOn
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

		String IParkingZone.ModifiedBy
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

		Guid IParkingZone.ConcurrencyId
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

		public City City
		{
			get
			{
				return _city;
			}
			set
			{
				// City does not overload ==, so this is a reference check: assigning another City
				// instance with identical data still raises City. CityId is left unchanged.
				if (_city == value)
					return;
				_city = value;
				OnPropertyChanged( "City" );
			}
		}

		ICity IParkingZone.City
		{
			get
			{
				return _city;
			}
		}

		/// <summary>
		/// Reads PropertyChanged into a local once, so the null check and the call use the same
		/// delegate even if a handler is removed in between.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] String property = null)
		{
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(property));
		}

	}
	#endregion Parking Zone
}
