/*
 * Read-only traced input: an optional user token, the content text, a creation time and the trace
 * it belongs to.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;

    public interface IInput
    {
        InputKey Key { get; }
        Guid? UserToken { get; }
        string Content { get; }
        DateTime CreatedOn { get; }
        ITrace Trace { get; }
    }
}
