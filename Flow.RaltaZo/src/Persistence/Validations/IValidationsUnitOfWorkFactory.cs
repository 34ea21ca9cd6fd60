/*
 * Adds to IFactory<IValidationsUnitOfWork> a Create overload taking the caller's
 * ILifestyled<string, IConnection>.
 */
using Flow.RaltaZo.Domain.Validations;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Validations
{
	public interface IValidationsUnitOfWorkFactory
		: IFactory<IValidationsUnitOfWork>
	{
		IValidationsUnitOfWork Create(ILifestyled<string, IConnection> connection);
	}
}
