/*
 * Wraps a single Guid and gives it value equality: Equals, GetHashCode, == and != all depend only
 * on that Guid, so two separate instances holding the same id are equal.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Configurations {
	public class AppSettingKey {
		private Guid _appSettingId;

		public AppSettingKey() {
		}

		public AppSettingKey(Guid appSettingId) {
			_appSettingId = appSettingId;
		}

		public Guid AppSettingId {
			get { return _appSettingId; }
			set { _appSettingId = value; }
		}

		public override int GetHashCode() {
			return _appSettingId.GetHashCode();
		}

		public override bool Equals(object appSettingKey) {
			var other = appSettingKey as AppSettingKey;
			// The static Object.Equals is used for the null test because `other != null` would
			// call the overloaded operator, which calls back into Equals.
			return !Object.Equals(other, null)
				   && _appSettingId == other._appSettingId;
		}

		/// <summary>
		/// Returns false for an empty list, and throws if any entry checked is null.
		/// </summary>
		public bool In(params AppSettingKey[] keys) {
			var me = this;
			return keys.Any(any => any.Equals(me));
		}

		public static bool operator ==(AppSettingKey left, AppSettingKey right) {
			// Object.Equals returns true for two nulls and false for exactly one null; otherwise
			// it defers to the Equals override.
			return Object.Equals(left, right);
		}

		public static bool operator !=(AppSettingKey left, AppSettingKey right) {
			return !(left == right);
		}
	}
}
