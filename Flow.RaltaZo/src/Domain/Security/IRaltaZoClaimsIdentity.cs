/*
 * Extends the .NET IIdentity with a customer, an account and a key, the same members the domain
 * IPrincipal adds.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System.Security.Principal;
    using Flow.RaltaZo.Domain.Contacts;

    public interface IRaltaZoClaimsIdentity : IIdentity
    {
        ICustomer Customer { get; }
        IRaltaZoAccount Account { get; }
        RaltaZoClaimsIdentityKey Key { get; }
    }
}
