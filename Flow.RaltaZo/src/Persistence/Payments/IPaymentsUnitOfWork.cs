/*
 * Declares the persistence members for tariff plans, tariff plan types, parking session origins,
 * parking sessions, session histories, parking zone tariff plans and session states. Each of these
 * seven sets is reached three ways: an IQueryable property, an All method returning IEnumerable,
 * and Find/Add/Attach/Remove overloads told apart only by parameter type. Four repository
 * properties add request/response lookups beside these members, and IPaymentsUnitOfWorkFactory
 * returns instances of the interface.
 */
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Persistence;

namespace Flow.RaltaZo.Persistence.Payments
{
	public interface IPaymentsUnitOfWork
		: IUnitOfWork
	{
		/// <summary>
		/// Operators chained on these IQueryable properties stay one composable query until
		/// enumerated, whereas operators applied to an All method's IEnumerable result bind to
		/// Enumerable and run in memory.
		/// </summary>
		IQueryable<ITariffPlan> TariffPlans
		{
			get;
		}

		IQueryable<ITariffPlanType> TariffPlanTypes
		{
			get;
		}

		IQueryable<IParkingSessionOrigin> ParkingSessionOrigins
		{
			get;
		}

		IQueryable<IParkingSession> ParkingSessions
		{
			get;
		}

		IQueryable<IParkingSessionHistory> ParkingSessionHistories
		{
			get;
		}

		IQueryable<IParkingZoneTariffPlan> ParkingZoneTariffPlans
		{
			get;
		}

		IQueryable<IParkingSessionState> ParkingSessionStates
		{
			get;
		}

		ITariffPlanRepository TariffPlanRepository
		{
			get;
		}

		IParkingSessionRepository ParkingSessionRepository
		{
			get;
		}

		IParkingSessionHistoryRepository ParkingSessionHistoryRepository
		{
			get;
		}

		IParkingSessionOriginRepository ParkingSessionOriginRepository
		{
			get;
		}

		/// <summary>
		/// Four of the seven All methods take a CultureKey: tariff plans, plan types, origins and
		/// states. The other three take nothing: sessions, histories and zone tariff plans.
		/// </summary>
		IEnumerable<ITariffPlan> AllTariffPlans(
			CultureKey cultureKey);

		/// <summary>
		/// Find, Add, Attach and Remove are overloaded across all seven entity types, so the
		/// argument's static type picks the member. For example, Find(tariffPlanKey) returns
		/// ITariffPlan, while Find(tariffPlanTypeKey) returns ITariffPlanType.
		/// </summary>
		ITariffPlan Find(
			TariffPlanKey tariffPlanKey);

		ITariffPlan Add(
			ITariffPlan tariffPlan);

		/// <summary>
		/// Add, Attach and Remove each return the entity interface, but the signatures don't say
		/// whether that is the same instance that was passed in.
		/// </summary>
		ITariffPlan Attach(
			ITariffPlan tariffPlan);

		ITariffPlan Remove(
			ITariffPlan tariffPlan);

		IEnumerable<ITariffPlanType> AllTariffPlanTypes(
			CultureKey cultureKey);

		ITariffPlanType Find(
			TariffPlanTypeKey tariffPlanTypeKey);

		ITariffPlanType Add(
			ITariffPlanType tariffPlanType);

		ITariffPlanType Attach(
			ITariffPlanType tariffPlanType);

		ITariffPlanType Remove(
			ITariffPlanType tariffPlanType);

		IEnumerable<IParkingSessionOrigin> AllParkingSessionOrigins(
			CultureKey cultureKey);

		IParkingSessionOrigin Find(
			ParkingSessionOriginKey parkingSessionOriginKey);

		IParkingSessionOrigin Add(
			IParkingSessionOrigin parkingSessionOrigin);

		IParkingSessionOrigin Attach(
			IParkingSessionOrigin parkingSessionOrigin);

		IParkingSessionOrigin Remove(
			IParkingSessionOrigin parkingSessionOrigin);

		IEnumerable<IParkingSession> AllParkingSessions();

		IParkingSession Find(
			ParkingSessionKey parkingSessionKey);

		IParkingSession Add(
			IParkingSession parkingSession);

		IParkingSession Attach(
			IParkingSession parkingSession);

		IParkingSession Remove(
			IParkingSession parkingSession);

		IEnumerable<IParkingSessionHistory> AllParkingSessionHistories();

		IParkingSessionHistory Find(
			ParkingSessionHistoryKey parkingSessionHistoryKey);

		IParkingSessionHistory Add(
			IParkingSessionHistory parkingSessionHistory);

		IParkingSessionHistory Attach(
			IParkingSessionHistory parkingSessionHistory);

		IParkingSessionHistory Remove(
			IParkingSessionHistory parkingSessionHistory);

		IEnumerable<IParkingZoneTariffPlan> AllParkingZoneTariffPlans();

		IParkingZoneTariffPlan Find(
			ParkingZoneTariffPlanKey parkingZoneTariffPlanKey);

		IParkingZoneTariffPlan Add(
			IParkingZoneTariffPlan parkingZoneTariffPlan);

		IParkingZoneTariffPlan Attach(
			IParkingZoneTariffPlan parkingZoneTariffPlan);

		IParkingZoneTariffPlan Remove(
			IParkingZoneTariffPlan parkingZoneTariffPlan);

		IEnumerable<IParkingSessionState> AllParkingSessionStates(
			CultureKey cultureKey);

		IParkingSessionState Find(
			ParkingSessionStateKey parkingSessionStateKey);

		IParkingSessionState Add(
			IParkingSessionState parkingSessionState);

		IParkingSessionState Attach(
			IParkingSessionState parkingSessionState);

		IParkingSessionState Remove(
			IParkingSessionState parkingSessionState);
	}
}
