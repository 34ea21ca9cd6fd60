/*
 * Creates an ICulture from its key, name, language and locale.
 */
namespace Flow.RaltaZo.Domain.Globalizations{
	using System;

	using Braterio.Framework.Construction;

	public interface ICultureFactory : IFactory<ICulture> {
		ICulture Create(CultureKey key,
			String name,
			String language,
			String locale);
	}
}
