/*
 * Declares a Create call that builds an output from key, content and time; the trace is not passed
 * in.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;
    using Braterio.Framework.Construction;

    public interface IOutputFactory : IFactory<IOutput>
    {
        IOutput Create(
            OutputKey key,
            string content,
            DateTime createdOn);
    }
}
