/*
 * Exposes MasterCard and VISA directly and returns all payment methods by key.
 */
namespace Flow.RaltaZo.Domain.Contacts {

	using System.Collections.Generic;

	public interface IPaymentMethods {
		IPaymentMethod MasterCard { get; }
		IPaymentMethod VISA { get; }
		Dictionary<PaymentMethodKey, IPaymentMethod> All();
	}
}
