/*
 * Holds one parking meter record, including its QR scan code and the zone it belongs to, as a
 * serializable object that raises PropertyChanged when a setter changes a value. The zone appears
 * twice: as the ParkingZoneId Guid and as an optional ParkingZone object. The class never aligns
 * the two, so callers that set one must keep the other consistent. ParkingMeterId is stored in a
 * ParkingMeterKey, and the explicit IParkingMeter members give read-only access to the same
 * fields.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;

	#region Parking Meter
	/// <summary>
	/// IsReference = true lets many meters that point at one ParkingZone serialize it once and
	/// share it again after deserialization.
	/// </summary>
	[DataContract(Namespace = "http://Flow.RaltaZo/Domain/Terminals", Name = "ParkingMeter", IsReference = true)]
	public class ParkingMeter : IParkingMeter, INotifyPropertyChanged
	{

		[DataMember(Name = "Key")]
		private ParkingMeterKey _key;

		[DataMember(Name = "CultureReferenceId")]
		private Guid _cultureReferenceId;

		[DataMember(Name = "Name")]
		private String _name;

		[DataMember(Name = "QRScanCode")]
		private String _qRScanCode;

		[DataMember(Name = "ParkingZoneId")]
		private Guid _parkingZoneId;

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
		/// Navigation object for the zone; when it is set, the serializer writes the whole
		/// ParkingZone, including its City, along with the meter.
		/// </summary>
		[DataMember(Name = "ParkingZone")]
		private ParkingZone _parkingZone;

		/// <summary>
		/// Only this constructor creates a key. Deserialization runs no constructor, so the key
		/// then comes from the data.
		/// </summary>
		public ParkingMeter()
		{
			_key = new ParkingMeterKey();
		}

		/// <summary>
		/// Leaves ParkingZone null, so only the ParkingZoneId Guid identifies the zone; the
		/// overload below attaches the object as well.
		/// </summary>
		public ParkingMeter(
			ParkingMeterKey key,
			Guid cultureReferenceId,
			String name,
			String qRScanCode,
			Guid parkingZoneId,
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
			_qRScanCode = qRScanCode;
			_parkingZoneId = parkingZoneId;
			_active = active;
			_createdOn = createdOn;
			_createdBy = createdBy;
			_modifiedOn = modifiedOn;
			_modifiedBy = modifiedBy;
			_concurrencyId = concurrencyId;
			_parkingZone = null;
		}

		/// <summary>
		/// Takes the zone object and its id separately and does not check that
		/// parkingZone.ParkingZoneId equals parkingZoneId.
		/// </summary>
		public ParkingMeter(
			ParkingMeterKey key,
			Guid cultureReferenceId,
			String name,
			String qRScanCode,
			Guid parkingZoneId,
			Boolean active,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId,
			ParkingZone parkingZone)
		{
			_key = key;
			_cultureReferenceId = cultureReferenceId;
			_name = name;
			_qRScanCode = qRScanCode;
			_parkingZoneId = parkingZoneId;
			_active = active;
			_createdOn = createdOn;
			_createdBy = createdBy;
			_modifiedOn = modifiedOn;
			_modifiedBy = modifiedBy;
			_concurrencyId = concurrencyId;
			_parkingZone = parkingZone;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ParkingMeterKey Key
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
		/// Writes into the ParkingMeterKey instance itself, so any other holder of the same key
		/// sees the new id; no Key change is raised.
		/// </summary>
		public Guid ParkingMeterId
		{
			get
			{
				return Key.ParkingMeterId;
			}
			set
			{
				if (Key.ParkingMeterId == value)
					return;
				Key.ParkingMeterId = value;
				OnPropertyChanged( "ParkingMeterId" );
			}
		}

		String IParkingMeter.Name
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

		String IParkingMeter.QRScanCode
		{
			get
			{
				return _qRScanCode;
			}
		}

		public String QRScanCode
		{
			get
			{
				return _qRScanCode;
			}
			set
			{
				// Equal text compares equal, so assigning the same code string again raises no
				// event.
				if (_qRScanCode == value)
					return;
				_qRScanCode = value;
				OnPropertyChanged( "QRScanCode" );
			}
		}

		Guid IParkingMeter.ParkingZoneId
		{
			get
			{
				return _parkingZoneId;
			}
		}

		public Guid ParkingZoneId
		{
			get
			{
				return _parkingZoneId;
			}
			// Changing the id leaves ParkingZone as it was, so the object may then describe a
			// different zone than the id names.
			set
			{
				if (_parkingZoneId == value)
					return;
				_parkingZoneId = value;
				OnPropertyChanged( "ParkingZoneId" );
			}
		}

		Boolean IParkingMeter.Active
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

		DateTime IParkingMeter.CreatedOn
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

		String IParkingMeter.CreatedBy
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

		DateTime? IParkingMeter.ModifiedOn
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

		String IParkingMeter.ModifiedBy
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

		Guid IParkingMeter.ConcurrencyId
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

		public ParkingZone ParkingZone
		{
			get
			{
				return _parkingZone;
			}
			set
			{
				// ParkingZone does not overload ==, so this is a reference test: a different
				// instance with equal data still counts as a change. Setting it does not update
				// ParkingZoneId.
				if (_parkingZone == value)
					return;
				_parkingZone = value;
				OnPropertyChanged( "ParkingZone" );
			}
		}

		/// <summary>
		/// Returns the same object typed as IParkingZone, which gives interface users the zone
		/// without its setters.
		/// </summary>
		IParkingZone IParkingMeter.ParkingZone
		{
			get
			{
				return _parkingZone;
			}
		}

		/// <summary>
		/// Reading PropertyChanged once into a local means the check and the call use the same
		/// delegate, so a concurrent unsubscribe cannot make the call throw.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] String property = null)
		{
			var h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(property));
		}

	}
	#endregion Parking Meter
}
