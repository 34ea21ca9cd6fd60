/*
 * Empty request: loading all severities takes no criteria.
 */
namespace Flow.RaltaZo.Persistence.Validations
{
  public class SeverityRepositoryLoadAllSeveritiesRequest
  {
    public SeverityRepositoryLoadAllSeveritiesRequest()
    { }
  }
}
