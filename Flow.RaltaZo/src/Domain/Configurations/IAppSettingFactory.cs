/*
 * Builds an IAppSetting from its key, name and value, extending the framework's generic factory
 * contract.
 */
namespace Flow.RaltaZo.Domain.Configurations{
	using System;

	using Braterio.Framework.Construction;

	public interface IAppSettingFactory : IFactory<IAppSetting> {
		IAppSetting Create(AppSettingKey key,
			String name,
			String value);
	}
}
