/*
 * Base for severity repositories: a subclass supplies the synchronous LoadAllSeverities, and the
 * base wraps it in a task-returning LoadAllSeveritiesAsync.
 */
namespace Flow.RaltaZo.Persistence.Validations
{
    #region Namespaces

    using System;
    using System.Threading.Tasks;
    using Flow.RaltaZo.Resources;
    using Braterio.Framework.Construction;

    #endregion

    public abstract class SeverityRepositoryBase : ISeverityRepository, IDisposable
    {
        #region Constructors and Destructors

        protected SeverityRepositoryBase()
        {
        }

        #endregion

        #region Public Methods and Operators

        public abstract SeverityRepositoryLoadAllSeveritiesResponse LoadAllSeverities(
            SeverityRepositoryLoadAllSeveritiesRequest request);

        public Task<SeverityRepositoryLoadAllSeveritiesResponse> LoadAllSeveritiesAsync(
            SeverityRepositoryLoadAllSeveritiesRequest request)
        {
            // StartNew queues the synchronous call as a task. An exception thrown by
            // LoadAllSeverities is stored in the returned task and surfaces when the task is
            // awaited or its Result is read.
            return Task.Factory.StartNew(() => this.LoadAllSeverities(request));
        }

        #endregion

        public void Dispose()
        {
        }
    }
}
