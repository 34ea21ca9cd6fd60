/*
 * Adds a Trace to a tracing unit of work and commits it, retrying on failure. Up to four attempts
 * run. After each of the first three failures, the exception joins Attempts, a copy of the trace
 * stamped with the current UTC time is built, and the thread blocks for five seconds. A fourth
 * failure is rethrown without being recorded.
 */
using System;
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Tracing;
using Braterio.Framework.Construction;
using Braterio.Framework.Persistence;
using Braterio.Framework.Threading;

namespace Flow.RaltaZo.Persistence.Tracing
{
  public class CommitTraceToUnitOfWorkTask : Task<object>
  {
    private readonly Trace _trace;

    /// <summary>
    /// Holds at most three exceptions, one for each failed attempt before the last; callers get the
    /// live list.
    /// </summary>
    private List<Exception> _attempts;

    public CommitTraceToUnitOfWorkTask(Trace trace)
    {
      _trace = trace;

      _attempts = new List<Exception>();
    }

    public override String Name { get { return "CommitTraceToUnitOfWorkTask"; } }

    public Trace Trace { get { return _trace; } }

    public List<Exception> Attempts { get { return _attempts; } }

    protected override Object OnExecute()
    {
      var traceToCommit = _trace;

      for(var index = 0;index < 4; index++)
      {
        try
        {
          // The using block disposes the scope after Commit, or as soon as Add or Commit throws.
          using(var tracingUnitOfWork = Lifestyle<String, ITracingUnitOfWork>.Current()) {
            tracingUnitOfWork.Instance.Add(traceToCommit);
            tracingUnitOfWork.Instance.Commit();
          }

          break;
        } catch(Exception ex) {
          if(index > 2) { throw; }

          _attempts.Add(ex);

          // Built from _trace rather than from the copy that failed, with new Input and Output
          // objects; a null Input or Output on _trace throws here and ends the task.
          traceToCommit = new Trace(
            _trace.Key,
            _trace.Subject,
            _trace.AccountId,
            _trace.Error,
            DateTime.UtcNow,
            new Input(
              _trace.Input.Key,
              _trace.Input.UserToken,
              _trace.Input.Content,
              _trace.Input.CreatedOn
              ),
            new Output(
              _trace.Output.Key,
              _trace.Output.Content,
              _trace.Output.CreatedOn
              )
            );

          System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(5.0)).Wait();
        }
      }

      return null;
    }
  }
}
