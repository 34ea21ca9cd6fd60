/*
 * Describes a validation severity by key and name.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    public interface ISeverity
    {
        SeverityKey Key { get; }
        string Name { get; }
    }
}
