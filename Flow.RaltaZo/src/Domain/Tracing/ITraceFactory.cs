/*
 * Declares a Create call that builds a trace from its scalar values; the input and output are not
 * passed in.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;
    using Braterio.Framework.Construction;

    public interface ITraceFactory : IFactory<ITrace>
    {
        ITrace Create(
            TraceKey key,
            string subject,
            Guid? accountId,
            string error,
            DateTime createdOn);
    }
}
