/*
 * Extends IFactory<IPaymentsUnitOfWork> with a Create overload that takes the caller's
 * ILifestyled<string, IConnection>, so the caller supplies the connection for the unit of work.
 */
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Payments
{
	public interface IPaymentsUnitOfWorkFactory
		: IFactory<IPaymentsUnitOfWork>
	{
		IPaymentsUnitOfWork Create(ILifestyled<string, IConnection> connection);
	}
}
