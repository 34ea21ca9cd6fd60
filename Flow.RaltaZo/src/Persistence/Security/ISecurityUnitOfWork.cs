/*
 * Declares persistence members for IRaltaZoAccountType, IRaltaZoAccount, claim types,
 * IRaltaZoClaimsIdentity, authentication results and principals. Each of the six sets appears as
 * an IQueryable property, an All method, and Find/Add/Attach/Remove overloads chosen by parameter
 * type, while SecurityRepository adds lookups by current user and by mobile number.
 */
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Security
{
	public interface ISecurityUnitOfWork
		: IUnitOfWork
	{
		/// <summary>
		/// Query operators chained on these IQueryable properties compose until enumeration,
		/// whereas those applied to an All method's IEnumerable result run through Enumerable in
		/// memory.
		/// </summary>
		IQueryable<IRaltaZoAccountType> RaltaZoAccountTypes
		{
			get;
		}

		IQueryable<IRaltaZoAccount> RaltaZoAccounts
		{
			get;
		}

		IQueryable<IClaimType> ClaimTypes
		{
			get;
		}

		IQueryable<IRaltaZoClaimsIdentity> RaltaZoClaimsIdentities
		{
			get;
		}

		IQueryable<IAuthenticationResult> AuthenticationResults
		{
			get;
		}

		IQueryable<IPrincipal> Principals
		{
			get;
		}

		ISecurityRepository SecurityRepository
		{
			get;
		}

		/// <summary>
		/// Only AllRaltaZoAccountTypes takes a CultureKey; the other five All methods take no
		/// arguments.
		/// </summary>
		IEnumerable<IRaltaZoAccountType> AllRaltaZoAccountTypes(
			CultureKey cultureKey);

		/// <summary>
		/// The key's static type picks the overload, so Find(raltaZoAccountKey) returns
		/// IRaltaZoAccount and Find(principalKey) returns IPrincipal.
		/// </summary>
		IRaltaZoAccountType Find(
			RaltaZoAccountTypeKey raltaZoAccountTypeKey);

		/// <summary>
		/// Add, Attach and Remove return the entity interface, but the signatures don't say whether
		/// that is the argument itself.
		/// </summary>
		IRaltaZoAccountType Add(
			IRaltaZoAccountType raltaZoAccountType);

		IRaltaZoAccountType Attach(
			IRaltaZoAccountType raltaZoAccountType);

		IRaltaZoAccountType Remove(
			IRaltaZoAccountType raltaZoAccountType);

		IEnumerable<IRaltaZoAccount> AllRaltaZoAccounts();

		IRaltaZoAccount Find(
			RaltaZoAccountKey raltaZoAccountKey);

		IRaltaZoAccount Add(
			IRaltaZoAccount raltaZoAccount);

		IRaltaZoAccount Attach(
			IRaltaZoAccount raltaZoAccount);

		IRaltaZoAccount Remove(
			IRaltaZoAccount raltaZoAccount);

		IEnumerable<IClaimType> AllClaimTypes();

		IClaimType Find(
			ClaimTypeKey claimTypeKey);

		IClaimType Add(
			IClaimType claimType);

		IClaimType Attach(
			IClaimType claimType);

		IClaimType Remove(
			IClaimType claimType);

		IEnumerable<IRaltaZoClaimsIdentity> AllRaltaZoClaimsIdentities();

		IRaltaZoClaimsIdentity Find(
			RaltaZoClaimsIdentityKey raltaZoClaimsIdentityKey);

		IRaltaZoClaimsIdentity Add(
			IRaltaZoClaimsIdentity raltaZoClaimsIdentity);

		IRaltaZoClaimsIdentity Attach(
			IRaltaZoClaimsIdentity raltaZoClaimsIdentity);

		IRaltaZoClaimsIdentity Remove(
			IRaltaZoClaimsIdentity raltaZoClaimsIdentity);

		IEnumerable<IAuthenticationResult> AllAuthenticationResults();

		IAuthenticationResult Find(
			AuthenticationResultKey authenticationResultKey);

		IAuthenticationResult Add(
			IAuthenticationResult authenticationResult);

		IAuthenticationResult Attach(
			IAuthenticationResult authenticationResult);

		IAuthenticationResult Remove(
			IAuthenticationResult authenticationResult);

		IEnumerable<IPrincipal> AllPrincipals();

		IPrincipal Find(
			PrincipalKey principalKey);

		IPrincipal Add(
			IPrincipal principal);

		IPrincipal Attach(
			IPrincipal principal);

		IPrincipal Remove(
			IPrincipal principal);
	}
}
