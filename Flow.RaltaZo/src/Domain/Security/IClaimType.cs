/*
 * Describes a claim type by key, display name and the Type string it carries.
 */
namespace Flow.RaltaZo.Domain.Security
{
    public interface IClaimType
    {
        ClaimTypeKey Key { get; }
        string Name { get; }
        string Type { get; }
    }
}
