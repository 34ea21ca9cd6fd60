/*
 * Extends System.Security.Principal.IPrincipal, whose name it shares, with a customer, an account
 * and a key, and is IDisposable.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System;
    using Flow.RaltaZo.Domain.Contacts;

    public interface IPrincipal : System.Security.Principal.IPrincipal, IDisposable
    {
        ICustomer Customer { get; }
        IRaltaZoAccount Account { get; }
        PrincipalKey Key { get; }
    }
}
