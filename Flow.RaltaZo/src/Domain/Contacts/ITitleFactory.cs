/*
 * Creates an ITitle from its key, name, audit fields and concurrency identifier.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ITitleFactory : IFactory<ITitle> {
		ITitle Create(TitleKey key,
			String name,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
