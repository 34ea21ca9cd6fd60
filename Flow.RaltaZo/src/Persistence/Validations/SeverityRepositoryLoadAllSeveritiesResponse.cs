/*
 * Result holding every loaded Severity; the sequence is stored as given, so a lazy query runs each
 * time Severities is enumerated.
 */
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Persistence.Validations
{
  public class SeverityRepositoryLoadAllSeveritiesResponse
  {
    private readonly IEnumerable<Severity> _severities;

    public SeverityRepositoryLoadAllSeveritiesResponse(IEnumerable<Severity> severities)
    {
      _severities = severities;
    }

    public IEnumerable<Severity> Severities
    {
      get { return _severities; }
    }
  }
}
