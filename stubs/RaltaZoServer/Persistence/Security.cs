// Stands in for the parking service: its security and tracing unit of works and the security
// repository, over the in-memory store.
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Tracing;
using Flow.RaltaZo.Persistence.Security;
using Flow.RaltaZo.Persistence.Tracing;
using RaltaZoServer.Store;

namespace RaltaZoServer.Persistence
{
    public sealed class SecurityUnitOfWork : ISecurityUnitOfWork
    {
        private readonly DataStore _s;

        public SecurityUnitOfWork(DataStore store)
        {
            _s = store;
            SecurityRepository = new SecurityRepository(store);
        }

        public object Context => _s;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<IRaltaZoAccountType> RaltaZoAccountTypes => _s.AccountTypes.Query;
        public IQueryable<IRaltaZoAccount> RaltaZoAccounts => _s.Accounts.Query;
        public IQueryable<IClaimType> ClaimTypes => _s.ClaimTypes.Query;
        public IQueryable<IRaltaZoClaimsIdentity> RaltaZoClaimsIdentities => _s.ClaimsIdentities.Query;
        public IQueryable<IAuthenticationResult> AuthenticationResults => _s.AuthenticationResults.Query;
        public IQueryable<IPrincipal> Principals => _s.Principals.Query;

        public ISecurityRepository SecurityRepository { get; }

        public IEnumerable<IRaltaZoAccountType> AllRaltaZoAccountTypes(CultureKey cultureKey) => _s.AccountTypes.All();
        public IRaltaZoAccountType Find(RaltaZoAccountTypeKey key) => _s.AccountTypes.Find(key);
        public IRaltaZoAccountType Add(IRaltaZoAccountType row) => _s.AccountTypes.Add(row);
        public IRaltaZoAccountType Attach(IRaltaZoAccountType row) => _s.AccountTypes.Attach(row);
        public IRaltaZoAccountType Remove(IRaltaZoAccountType row) => _s.AccountTypes.Remove(row);

        public IEnumerable<IRaltaZoAccount> AllRaltaZoAccounts() => _s.Accounts.All();
        public IRaltaZoAccount Find(RaltaZoAccountKey key) => _s.Accounts.Find(key);
        public IRaltaZoAccount Add(IRaltaZoAccount row) => _s.Accounts.Add(row);
        public IRaltaZoAccount Attach(IRaltaZoAccount row) => _s.Accounts.Attach(row);
        public IRaltaZoAccount Remove(IRaltaZoAccount row) => _s.Accounts.Remove(row);

        public IEnumerable<IClaimType> AllClaimTypes() => _s.ClaimTypes.All();
        public IClaimType Find(ClaimTypeKey key) => _s.ClaimTypes.Find(key);
        public IClaimType Add(IClaimType row) => _s.ClaimTypes.Add(row);
        public IClaimType Attach(IClaimType row) => _s.ClaimTypes.Attach(row);
        public IClaimType Remove(IClaimType row) => _s.ClaimTypes.Remove(row);

        public IEnumerable<IRaltaZoClaimsIdentity> AllRaltaZoClaimsIdentities() => _s.ClaimsIdentities.All();
        public IRaltaZoClaimsIdentity Find(RaltaZoClaimsIdentityKey key) => _s.ClaimsIdentities.Find(key);
        public IRaltaZoClaimsIdentity Add(IRaltaZoClaimsIdentity row) => _s.ClaimsIdentities.Add(row);
        public IRaltaZoClaimsIdentity Attach(IRaltaZoClaimsIdentity row) => _s.ClaimsIdentities.Attach(row);
        public IRaltaZoClaimsIdentity Remove(IRaltaZoClaimsIdentity row) => _s.ClaimsIdentities.Remove(row);

        public IEnumerable<IAuthenticationResult> AllAuthenticationResults() => _s.AuthenticationResults.All();
        public IAuthenticationResult Find(AuthenticationResultKey key) => _s.AuthenticationResults.Find(key);
        public IAuthenticationResult Add(IAuthenticationResult row) => _s.AuthenticationResults.Add(row);
        public IAuthenticationResult Attach(IAuthenticationResult row) => _s.AuthenticationResults.Attach(row);
        public IAuthenticationResult Remove(IAuthenticationResult row) => _s.AuthenticationResults.Remove(row);

        public IEnumerable<IPrincipal> AllPrincipals() => _s.Principals.All();
        public IPrincipal Find(PrincipalKey key) => _s.Principals.Find(key);
        public IPrincipal Add(IPrincipal row) => _s.Principals.Add(row);
        public IPrincipal Attach(IPrincipal row) => _s.Principals.Attach(row);
        public IPrincipal Remove(IPrincipal row) => _s.Principals.Remove(row);
    }

    /// <summary>Accounts by signed-in user token or by mobile number.</summary>
    public sealed class SecurityRepository : SecurityRepositoryBase
    {
        private readonly DataStore _s;

        public SecurityRepository(DataStore store)
        {
            _s = store;
        }

        public override SecurityRepositoryLoadByCurrentUserResponse LoadByCurrentUser(SecurityRepositoryLoadByCurrentUserRequest request)
        {
            var principal = _s.Principals.Find(new PrincipalKey(request.UserToken));
            return new SecurityRepositoryLoadByCurrentUserResponse(principal == null ? null : principal.Account);
        }

        public override SecurityRepositoryLoadByMobileNumberResponse LoadByMobileNumber(SecurityRepositoryLoadByMobileNumberRequest request)
        {
            return new SecurityRepositoryLoadByMobileNumberResponse(_s.Accounts.All().FirstOrDefault(a => a.MobilePhoneNumber == request.MobileNumber));
        }
    }

    /// <summary>
    /// Traces that the logic commits, for example around a debit run. A trace is committed from a
    /// thread of its own, so this unit of work takes the store's lock itself.
    /// </summary>
    public sealed class TracingUnitOfWork : ITracingUnitOfWork
    {
        private readonly DataStore _s;

        public TracingUnitOfWork(DataStore store)
        {
            _s = store;
        }

        private T Locked<T>(Func<T> read)
        {
            lock (_s.Sync)
                return read();
        }

        public object Context => _s;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<ITrace> Traces => Locked(() => _s.Traces.Query);
        public IQueryable<IInput> Inputs => Locked(() => _s.Inputs.Query);
        public IQueryable<IOutput> Outputs => Locked(() => _s.Outputs.Query);

        public IEnumerable<ITrace> AllTraces() => Locked(() => _s.Traces.All());
        public ITrace Find(TraceKey key) => Locked(() => _s.Traces.All().FirstOrDefault(t => t.Key.TraceId == key.TraceId));
        public ITrace Add(ITrace row) => Locked(() => _s.Traces.Add(row));
        public ITrace Attach(ITrace row) => Locked(() => _s.Traces.Attach(row));
        public ITrace Remove(ITrace row) => Locked(() => _s.Traces.Remove(row));

        public IEnumerable<IInput> AllInputs() => Locked(() => _s.Inputs.All());
        public IInput Find(InputKey key) => Locked(() => _s.Inputs.All().FirstOrDefault(i => i.Key.TraceId == key.TraceId));
        public IInput Add(IInput row) => Locked(() => _s.Inputs.Add(row));
        public IInput Attach(IInput row) => Locked(() => _s.Inputs.Attach(row));
        public IInput Remove(IInput row) => Locked(() => _s.Inputs.Remove(row));

        public IEnumerable<IOutput> AllOutputs() => Locked(() => _s.Outputs.All());
        public IOutput Find(OutputKey key) => Locked(() => _s.Outputs.All().FirstOrDefault(o => o.Key.TraceId == key.TraceId));
        public IOutput Add(IOutput row) => Locked(() => _s.Outputs.Add(row));
        public IOutput Attach(IOutput row) => Locked(() => _s.Outputs.Attach(row));
        public IOutput Remove(IOutput row) => Locked(() => _s.Outputs.Remove(row));
    }
}
