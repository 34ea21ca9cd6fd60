/*
 * Holds a named, culture-tagged string value identified by an AppSettingKey and raises
 * PropertyChanged only when a settable property's value actually changes. AppSettingId has no
 * field of its own: it reads and writes the Guid inside the held key object. IAppSetting sees Name
 * and Value as read-only, while the public properties of the same names can be set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Configurations {
	/// <summary>
	/// IsReference = true makes the serializer write a shared instance once and refer back to it,
	/// rather than copying it at each use.
	/// </summary>
	[DataContract(Name = "AppSetting", Namespace = "http://Flow.RaltaZo/Domain/Configurations", IsReference = true)]
	public class AppSetting : IAppSetting, INotifyPropertyChanged {
		/// <summary>
		/// An empty key is created so that AppSettingId does not throw a NullReferenceException on
		/// a new instance.
		/// </summary>
		public AppSetting() {
			_key = new AppSettingKey();
		}

		/// <summary>
		/// The key is stored as given, so a null key makes AppSettingId throw.
		/// </summary>
		public AppSetting(AppSettingKey key, Guid cultureReferenceId, String name, String value) {
			_key = key;
			_cultureReferenceId = cultureReferenceId;
			_name = name;
			_value = value;
		}

		[DataMember(Name = "Key")] private AppSettingKey _key;
		[DataMember(Name = "CultureReferenceId")] private Guid _cultureReferenceId;
		[DataMember(Name = "Name")] private String _name;
		[DataMember(Name = "Value")] private String _value;

		public AppSettingKey Key {
			get { return _key; }
		}

		public Guid CultureReferenceId {
			get { return _cultureReferenceId; }
			set {
				if (_cultureReferenceId == value) {
					return;
				}
				_cultureReferenceId = value;
				OnPropertyChanged();
			}
		}

		public Guid AppSettingId {
			get { return Key.AppSettingId; }
			set {
				if (Key.AppSettingId == value) {
					return;
				}
				// This changes the shared key object itself, so anything else holding the same key
				// instance sees the new id, and that key's equality and hash change with it.
				Key.AppSettingId = value;
				OnPropertyChanged();
			}
		}

		String IAppSetting.Name {
			get { return _name; }
		}

		public String Name {
			get { return _name; }
			set {
				if (_name == value) {
					return;
				}
				_name = value;
				OnPropertyChanged();
			}
		}

		String IAppSetting.Value {
			get { return _value; }
		}

		public String Value {
			get { return _value; }
			set {
				if (_value == value) {
					return;
				}
				_value = value;
				OnPropertyChanged();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName supplies the calling property's name, so a call from the Value setter
		/// reports "Value".
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] String property = null) {
			// Copying the handler to a local first means a subscriber who unsubscribes after the
			// null check cannot make the call fail.
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null) {
				propertyChanged(this, new PropertyChangedEventArgs(property));
			}
		}
	}
}
