/*
 * Read-only configuration entry exposing its key, a name and a string value.
 */
namespace Flow.RaltaZo.Domain.Configurations {
    using System;
	
	public interface IAppSetting {
        AppSettingKey Key { get; }
        String Name { get; }
        String Value { get; }
	}
}
