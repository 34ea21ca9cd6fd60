/*
 * Exposes the Error, Info and Warning severities, and All for lookup of severities by key.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System.Collections.Generic;

    public interface ISeverities
    {
        ISeverity Error { get; }
        ISeverity Info { get; }
        ISeverity Warning { get; }
        Dictionary<SeverityKey, ISeverity> All();
    }
}
