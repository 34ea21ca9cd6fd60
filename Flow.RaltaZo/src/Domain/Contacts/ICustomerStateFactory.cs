/*
 * Creates an ICustomerState from its key, name, creation and modification audit data and
 * concurrency identifier.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ICustomerStateFactory : IFactory<ICustomerState> {
		ICustomerState Create(CustomerStateKey key,
			String name,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
