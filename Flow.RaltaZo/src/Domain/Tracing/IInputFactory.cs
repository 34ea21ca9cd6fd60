/*
 * Declares a Create call that builds an input from key, optional token, content and time; the
 * trace is not passed in.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;
    using Braterio.Framework.Construction;

    public interface IInputFactory : IFactory<IInput>
    {
        IInput Create(
            InputKey key,
            Guid? userToken,
            string content,
            DateTime createdOn);
    }
}
