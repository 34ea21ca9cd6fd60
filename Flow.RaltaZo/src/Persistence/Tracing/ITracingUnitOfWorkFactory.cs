/*
 * Adds to IFactory<ITracingUnitOfWork> a Create overload taking the caller's ILifestyled<string,
 * IConnection>.
 */
using Flow.RaltaZo.Domain.Tracing;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Tracing
{
	public interface ITracingUnitOfWorkFactory
		: IFactory<ITracingUnitOfWork>
	{
		ITracingUnitOfWork Create(ILifestyled<string, IConnection> connection);
	}
}
