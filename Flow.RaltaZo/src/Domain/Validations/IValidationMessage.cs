/*
 * A validation message tied to an element name and a severity; ChangeMessage is the only declared
 * way to alter its text.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    public interface IValidationMessage
    {
        void ChangeMessage(string message);
        ISeverity Severity { get; }
        ValidationMessageKey Key { get; }
        string Element { get; }
        string Message { get; }
    }
}
