/*
 * Exposes five named customer states as properties, such as EmailRegistered and
 * RegistrationComplete, and returns every state keyed by CustomerStateKey.
 */
namespace Flow.RaltaZo.Domain.Contacts {

	using System.Collections.Generic;

	public interface ICustomerStates {
		ICustomerState EmailRegistered { get; }
		ICustomerState MobileRegisteredConfirmed { get; }
		ICustomerState MobileRegisteredUnconfirmed { get; }
		ICustomerState Registered { get; }
		ICustomerState RegistrationComplete { get; }
		Dictionary<CustomerStateKey, ICustomerState> All();
	}
}
