/*
 * Read-only trace with a subject, an optional account id, an error text, a time, and its paired
 * input and output.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;

    public interface ITrace
    {
        TraceKey Key { get; }
        string Subject { get; }
        Guid? AccountId { get; }
        string Error { get; }
        DateTime CreatedOn { get; }
        IInput Input { get; }
        IOutput Output { get; }
    }
}
