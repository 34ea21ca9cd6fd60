/*
 * Read-only traced output: content text, creation time and the trace it belongs to.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;

    public interface IOutput
    {
        OutputKey Key { get; }
        string Content { get; }
        DateTime CreatedOn { get; }
        ITrace Trace { get; }
    }
}
