/*
 * Creates an IPaymentMethod from its key, name, creation and modification audit values and
 * concurrency identifier.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface IPaymentMethodFactory : IFactory<IPaymentMethod> {
		IPaymentMethod Create(PaymentMethodKey key,
			String name,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
