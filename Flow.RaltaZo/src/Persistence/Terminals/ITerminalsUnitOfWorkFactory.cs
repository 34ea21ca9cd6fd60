/*
 * Adds to IFactory<ITerminalsUnitOfWork> a Create overload through which the caller supplies its
 * ILifestyled<string, IConnection> connection.
 */
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Terminals
{
	public interface ITerminalsUnitOfWorkFactory
		: IFactory<ITerminalsUnitOfWork>
	{
		ITerminalsUnitOfWork Create(ILifestyled<string, IConnection> connection);
	}
}
