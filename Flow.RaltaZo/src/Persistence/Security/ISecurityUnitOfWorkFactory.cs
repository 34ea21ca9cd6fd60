/*
 * Adds to IFactory<ISecurityUnitOfWork> a Create overload through which a caller passes its own
 * ILifestyled<string, IConnection>.
 */
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Security
{
	public interface ISecurityUnitOfWorkFactory
		: IFactory<ISecurityUnitOfWork>
	{
		ISecurityUnitOfWork Create(ILifestyled<string, IConnection> connection);
	}
}
