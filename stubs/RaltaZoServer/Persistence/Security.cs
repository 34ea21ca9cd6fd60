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
        private readonly DataStore _store;

        public SecurityUnitOfWork(DataStore store)
        {
            _store = store;
            SecurityRepository = new SecurityRepository(store);
        }

        public object Context => _store;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<IRaltaZoAccountType> RaltaZoAccountTypes => _store.AccountTypes.Query;
        public IQueryable<IRaltaZoAccount> RaltaZoAccounts => _store.Accounts.Query;
        public IQueryable<IClaimType> ClaimTypes => _store.ClaimTypes.Query;
        public IQueryable<IRaltaZoClaimsIdentity> RaltaZoClaimsIdentities => _store.ClaimsIdentities.Query;
        public IQueryable<IAuthenticationResult> AuthenticationResults => _store.AuthenticationResults.Query;
        public IQueryable<IPrincipal> Principals => _store.Principals.Query;

        public ISecurityRepository SecurityRepository { get; }

        public IEnumerable<IRaltaZoAccountType> AllRaltaZoAccountTypes(CultureKey cultureKey) => _store.AccountTypes.All();
        public IRaltaZoAccountType Find(RaltaZoAccountTypeKey key) => _store.AccountTypes.Find(key);
        public IRaltaZoAccountType Add(IRaltaZoAccountType row) => _store.AccountTypes.Add(row);
        public IRaltaZoAccountType Attach(IRaltaZoAccountType row) => _store.AccountTypes.Attach(row);
        public IRaltaZoAccountType Remove(IRaltaZoAccountType row) => _store.AccountTypes.Remove(row);

        public IEnumerable<IRaltaZoAccount> AllRaltaZoAccounts() => _store.Accounts.All();
        public IRaltaZoAccount Find(RaltaZoAccountKey key) => _store.Accounts.Find(key);
        public IRaltaZoAccount Add(IRaltaZoAccount row) => _store.Accounts.Add(row);
        public IRaltaZoAccount Attach(IRaltaZoAccount row) => _store.Accounts.Attach(row);
        public IRaltaZoAccount Remove(IRaltaZoAccount row) => _store.Accounts.Remove(row);

        public IEnumerable<IClaimType> AllClaimTypes() => _store.ClaimTypes.All();
        public IClaimType Find(ClaimTypeKey key) => _store.ClaimTypes.Find(key);
        public IClaimType Add(IClaimType row) => _store.ClaimTypes.Add(row);
        public IClaimType Attach(IClaimType row) => _store.ClaimTypes.Attach(row);
        public IClaimType Remove(IClaimType row) => _store.ClaimTypes.Remove(row);

        public IEnumerable<IRaltaZoClaimsIdentity> AllRaltaZoClaimsIdentities() => _store.ClaimsIdentities.All();
        public IRaltaZoClaimsIdentity Find(RaltaZoClaimsIdentityKey key) => _store.ClaimsIdentities.Find(key);
        public IRaltaZoClaimsIdentity Add(IRaltaZoClaimsIdentity row) => _store.ClaimsIdentities.Add(row);
        public IRaltaZoClaimsIdentity Attach(IRaltaZoClaimsIdentity row) => _store.ClaimsIdentities.Attach(row);
        public IRaltaZoClaimsIdentity Remove(IRaltaZoClaimsIdentity row) => _store.ClaimsIdentities.Remove(row);

        public IEnumerable<IAuthenticationResult> AllAuthenticationResults() => _store.AuthenticationResults.All();
        public IAuthenticationResult Find(AuthenticationResultKey key) => _store.AuthenticationResults.Find(key);
        public IAuthenticationResult Add(IAuthenticationResult row) => _store.AuthenticationResults.Add(row);
        public IAuthenticationResult Attach(IAuthenticationResult row) => _store.AuthenticationResults.Attach(row);
        public IAuthenticationResult Remove(IAuthenticationResult row) => _store.AuthenticationResults.Remove(row);

        public IEnumerable<IPrincipal> AllPrincipals() => _store.Principals.All();
        public IPrincipal Find(PrincipalKey key) => _store.Principals.Find(key);
        public IPrincipal Add(IPrincipal row) => _store.Principals.Add(row);
        public IPrincipal Attach(IPrincipal row) => _store.Principals.Attach(row);
        public IPrincipal Remove(IPrincipal row) => _store.Principals.Remove(row);
    }

    /// <summary>Accounts by signed-in user token or by mobile number.</summary>
    public sealed class SecurityRepository : SecurityRepositoryBase
    {
        private readonly DataStore _store;

        public SecurityRepository(DataStore store)
        {
            _store = store;
        }

        public override SecurityRepositoryLoadByCurrentUserResponse LoadByCurrentUser(SecurityRepositoryLoadByCurrentUserRequest request)
        {
            var principal = _store.Principals.Find(new PrincipalKey(request.UserToken));
            return new SecurityRepositoryLoadByCurrentUserResponse(principal == null ? null : principal.Account);
        }

        public override SecurityRepositoryLoadByMobileNumberResponse LoadByMobileNumber(SecurityRepositoryLoadByMobileNumberRequest request)
        {
            return new SecurityRepositoryLoadByMobileNumberResponse(_store.Accounts.All().FirstOrDefault(a => a.MobilePhoneNumber == request.MobileNumber));
        }
    }

    /// <summary>
    /// Traces that the logic commits, for example around a debit run. A trace is committed from a
    /// thread of its own, so this unit of work takes the store's lock itself.
    /// </summary>
    public sealed class TracingUnitOfWork : ITracingUnitOfWork
    {
        private readonly DataStore _store;

        public TracingUnitOfWork(DataStore store)
        {
            _store = store;
        }

        private T Locked<T>(Func<T> read)
        {
            lock (_store.Sync)
                return read();
        }

        public object Context => _store;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<ITrace> Traces => Locked(() => _store.Traces.Query);
        public IQueryable<IInput> Inputs => Locked(() => _store.Inputs.Query);
        public IQueryable<IOutput> Outputs => Locked(() => _store.Outputs.Query);

        public IEnumerable<ITrace> AllTraces() => Locked(() => _store.Traces.All());
        public ITrace Find(TraceKey key) => Locked(() => _store.Traces.All().FirstOrDefault(t => t.Key.TraceId == key.TraceId));
        public ITrace Add(ITrace row) => Locked(() => _store.Traces.Add(row));
        public ITrace Attach(ITrace row) => Locked(() => _store.Traces.Attach(row));
        public ITrace Remove(ITrace row) => Locked(() => _store.Traces.Remove(row));

        public IEnumerable<IInput> AllInputs() => Locked(() => _store.Inputs.All());
        public IInput Find(InputKey key) => Locked(() => _store.Inputs.All().FirstOrDefault(i => i.Key.TraceId == key.TraceId));
        public IInput Add(IInput row) => Locked(() => _store.Inputs.Add(row));
        public IInput Attach(IInput row) => Locked(() => _store.Inputs.Attach(row));
        public IInput Remove(IInput row) => Locked(() => _store.Inputs.Remove(row));

        public IEnumerable<IOutput> AllOutputs() => Locked(() => _store.Outputs.All());
        public IOutput Find(OutputKey key) => Locked(() => _store.Outputs.All().FirstOrDefault(o => o.Key.TraceId == key.TraceId));
        public IOutput Add(IOutput row) => Locked(() => _store.Outputs.Add(row));
        public IOutput Attach(IOutput row) => Locked(() => _store.Outputs.Attach(row));
        public IOutput Remove(IOutput row) => Locked(() => _store.Outputs.Remove(row));
    }
}
