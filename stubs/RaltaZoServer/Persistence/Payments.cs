// Stands in for the parking service: its payments unit of work (tariff plans, parking sessions and
// their history) and repositories, over the in-memory store.
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Persistence.Payments;
using RaltaZoServer.Logic;
using RaltaZoServer.Store;

namespace RaltaZoServer.Persistence
{
    public sealed class PaymentsUnitOfWork : IPaymentsUnitOfWork
    {
        private readonly DataStore _store;

        public PaymentsUnitOfWork(DataStore store)
        {
            _store = store;
            TariffPlanRepository = new TariffPlanRepository(store);
            ParkingSessionRepository = new ParkingSessionRepository(store);
            ParkingSessionHistoryRepository = new ParkingSessionHistoryRepository(store);
            ParkingSessionOriginRepository = new ParkingSessionOriginRepository(store);
        }

        public object Context => _store;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<ITariffPlan> TariffPlans => _store.TariffPlans.Query;
        public IQueryable<ITariffPlanType> TariffPlanTypes => _store.TariffPlanTypes.Query;
        public IQueryable<IParkingSessionOrigin> ParkingSessionOrigins => _store.ParkingSessionOrigins.Query;
        public IQueryable<IParkingSession> ParkingSessions => _store.ParkingSessions.Query;
        public IQueryable<IParkingSessionHistory> ParkingSessionHistories => _store.ParkingSessionHistories.Query;
        public IQueryable<IParkingZoneTariffPlan> ParkingZoneTariffPlans => _store.ParkingZoneTariffPlans.Query;
        public IQueryable<IParkingSessionState> ParkingSessionStates => _store.ParkingSessionStates.Query;

        public ITariffPlanRepository TariffPlanRepository { get; }
        public IParkingSessionRepository ParkingSessionRepository { get; }
        public IParkingSessionHistoryRepository ParkingSessionHistoryRepository { get; }
        public IParkingSessionOriginRepository ParkingSessionOriginRepository { get; }

        public IEnumerable<ITariffPlan> AllTariffPlans(CultureKey cultureKey) => _store.TariffPlans.All();
        public ITariffPlan Find(TariffPlanKey key) => _store.TariffPlans.Find(key);
        public ITariffPlan Add(ITariffPlan row) => _store.TariffPlans.Add(row);
        public ITariffPlan Attach(ITariffPlan row) => _store.TariffPlans.Attach(row);
        public ITariffPlan Remove(ITariffPlan row) => _store.TariffPlans.Remove(row);

        public IEnumerable<ITariffPlanType> AllTariffPlanTypes(CultureKey cultureKey) => _store.TariffPlanTypes.All();
        public ITariffPlanType Find(TariffPlanTypeKey key) => _store.TariffPlanTypes.Find(key);
        public ITariffPlanType Add(ITariffPlanType row) => _store.TariffPlanTypes.Add(row);
        public ITariffPlanType Attach(ITariffPlanType row) => _store.TariffPlanTypes.Attach(row);
        public ITariffPlanType Remove(ITariffPlanType row) => _store.TariffPlanTypes.Remove(row);

        public IEnumerable<IParkingSessionOrigin> AllParkingSessionOrigins(CultureKey cultureKey) => _store.ParkingSessionOrigins.All();
        public IParkingSessionOrigin Find(ParkingSessionOriginKey key) => _store.ParkingSessionOrigins.Find(key);
        public IParkingSessionOrigin Add(IParkingSessionOrigin row) => _store.ParkingSessionOrigins.Add(row);
        public IParkingSessionOrigin Attach(IParkingSessionOrigin row) => _store.ParkingSessionOrigins.Attach(row);
        public IParkingSessionOrigin Remove(IParkingSessionOrigin row) => _store.ParkingSessionOrigins.Remove(row);

        public IEnumerable<IParkingSession> AllParkingSessions() => _store.ParkingSessions.All();
        public IParkingSession Find(ParkingSessionKey key) => _store.ParkingSessions.Find(key);
        public IParkingSession Add(IParkingSession row) => _store.ParkingSessions.Add(row);
        public IParkingSession Attach(IParkingSession row) => _store.ParkingSessions.Attach(row);
        public IParkingSession Remove(IParkingSession row) => _store.ParkingSessions.Remove(row);

        public IEnumerable<IParkingSessionHistory> AllParkingSessionHistories() => _store.ParkingSessionHistories.All();
        public IParkingSessionHistory Find(ParkingSessionHistoryKey key) => _store.ParkingSessionHistories.Find(key);
        public IParkingSessionHistory Add(IParkingSessionHistory row) => _store.ParkingSessionHistories.Add(row);
        public IParkingSessionHistory Attach(IParkingSessionHistory row) => _store.ParkingSessionHistories.Attach(row);
        public IParkingSessionHistory Remove(IParkingSessionHistory row) => _store.ParkingSessionHistories.Remove(row);

        public IEnumerable<IParkingZoneTariffPlan> AllParkingZoneTariffPlans() => _store.ParkingZoneTariffPlans.All();
        public IParkingZoneTariffPlan Find(ParkingZoneTariffPlanKey key) => _store.ParkingZoneTariffPlans.Find(key);
        public IParkingZoneTariffPlan Add(IParkingZoneTariffPlan row) => _store.ParkingZoneTariffPlans.Add(row);
        public IParkingZoneTariffPlan Attach(IParkingZoneTariffPlan row) => _store.ParkingZoneTariffPlans.Attach(row);
        public IParkingZoneTariffPlan Remove(IParkingZoneTariffPlan row) => _store.ParkingZoneTariffPlans.Remove(row);

        public IEnumerable<IParkingSessionState> AllParkingSessionStates(CultureKey cultureKey) => _store.ParkingSessionStates.All();
        public IParkingSessionState Find(ParkingSessionStateKey key) => _store.ParkingSessionStates.Find(key);
        public IParkingSessionState Add(IParkingSessionState row) => _store.ParkingSessionStates.Add(row);
        public IParkingSessionState Attach(IParkingSessionState row) => _store.ParkingSessionStates.Attach(row);
        public IParkingSessionState Remove(IParkingSessionState row) => _store.ParkingSessionStates.Remove(row);
    }

    /// <summary>
    /// The tariff plan linked to a parking zone that is in force at a given time, and its
    /// calculator assembly.
    /// </summary>
    public sealed class TariffPlanRepository : TariffPlanRepositoryBase
    {
        private readonly DataStore _store;

        public TariffPlanRepository(DataStore store)
        {
            _store = store;
        }

        public override TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request)
        {
            var plan = _store.ParkingZoneTariffPlans.All()
                         .Where(link => link.ParkingZoneId == request.ParkingZoneId)
                         .Select(link => _store.TariffPlans.Find(new TariffPlanKey(link.TariffPlanId)))
                         .FirstOrDefault(p => p.StartDateTime <= request.Date && (p.EndDateTime == null || request.Date < p.EndDateTime) && OnDay(p, request.Date.DayOfWeek));
            return new TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse(plan == null
                ? null
                : new TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse.TariffPlan { TariffPlanId = plan.Key.TariffPlanId, TariffPlanName = plan.Name });
        }

        public override TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request)
        {
            var plan = _store.TariffPlans.Find(new TariffPlanKey(request.TariffPlanId));
            return new TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse(plan == null ? null : plan.Assembly);
        }

        private static bool OnDay(ITariffPlan plan, DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Monday: return plan.Monday;
                case DayOfWeek.Tuesday: return plan.Tuesday;
                case DayOfWeek.Wednesday: return plan.Wednesday;
                case DayOfWeek.Thursday: return plan.Thursday;
                case DayOfWeek.Friday: return plan.Friday;
                case DayOfWeek.Saturday: return plan.Saturday;
                default: return plan.Sunday;
            }
        }
    }

    /// <summary>
    /// Running parking sessions. Stopping one moves it to the history with its end time and price.
    /// </summary>
    public sealed class ParkingSessionRepository : ParkingSessionRepositoryBase
    {
        private readonly DataStore _store;

        public ParkingSessionRepository(DataStore store)
        {
            _store = store;
        }

        public override ParkingSessionRepositoryLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryLoadByCurrentUserRequest request)
        {
            return new ParkingSessionRepositoryLoadByCurrentUserResponse(
                _store.ParkingSessions.All().Cast<ParkingSession>().FirstOrDefault(p => p.CustomerId == request.Customer.Key.CustomerId));
        }

        public override ParkingSessionRepositoryLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryLoadByLicensePlateRequest request)
        {
            return new ParkingSessionRepositoryLoadByLicensePlateResponse(
                _store.ParkingSessions.All().Cast<ParkingSession>().FirstOrDefault(p => string.Equals(p.PlateNumber, request.PlateNumber, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>Stores the session, with its plate number as it is shown.</summary>
        public override ParkingSessionRepositoryAddResponse Add(ParkingSessionRepositoryAddRequest request)
        {
            var session = request.ParkingSession;
            if (session.PlateNumberFormatted == null)
                session.PlateNumberFormatted = DataStore.FormatPlate(session.PlateNumber, session.CountryPlateId);
            _store.ParkingSessions.Add(session);
            return new ParkingSessionRepositoryAddResponse(request.ParkingSession);
        }

        public override ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            var session = (ParkingSession)_store.ParkingSessions.Find(new ParkingSessionKey(request.ParkingSessionId));
            var price = request.Price;
            _store.ParkingSessionHistories.Add(new ParkingSessionHistory(
                new ParkingSessionHistoryKey(session.ParkingSessionId), ParkingSessionStateKeys.Closed.ParkingSessionStateId, session.CustomerId,
                session.CountryPlateId, session.PlateNumber, session.PlateNumberFormatted, session.SessionStart, session.MaxSessionTime, request.SessionEnd,
                session.ParkingSessionOriginId, session.TariffPlanId, session.ParkingOperatorId, session.CityId, session.ParkingZoneId, session.ParkingMeterId,
                price.TotalAmountTaxExcluded, price.TaxPercentageAmount, price.TaxAmount, price.TotalMarginTaxExcl, price.TaxPercentageMargin, price.TaxMargin,
                price.TotalTaxIncluded, null, null, request.CreatedOn, request.CreatedBy, null, null, Guid.NewGuid()));
            _store.ParkingSessions.Remove(session);
            return new ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse();
        }

        /// <summary>The sessions whose maximum end time has passed, with what the closing text needs.</summary>
        public override ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            return new ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse(_store.ParkingSessions.All()
                .Where(p => p.MaxSessionTime <= request.CurrentTime)
                .Select(p =>
                {
                    var customer = _store.Customers.All().First(c => c.Key.CustomerId == p.CustomerId);
                    var account = _store.Accounts.All().FirstOrDefault(a => a.ID == customer.UserAccountId);
                    return new ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse.ParkingSession
                    {
                        ParkingSessionId = p.Key.ParkingSessionId,
                        TariffPlanId = p.TariffPlanId,
                        SessionStart = p.SessionStart,
                        ParkingSessionOriginId = p.ParkingSessionOriginId,
                        CustomerMobileNumber = account == null ? null : account.MobilePhoneNumber,
                        LicensePlate = p.PlateNumber,
                        ParkingZoneDescription = _store.ParkingZones.Find(new ParkingZoneKey(p.ParkingZoneId)).Name
                    };
                }).ToList());
        }

        /// <summary>The request carries no criteria (nor the response any rows): nothing to find.</summary>
        public override ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            return new ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse();
        }

        /// <summary>The request carries no criteria (nor the response any rows): nothing to find.</summary>
        public override ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            return new ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse();
        }

        /// <summary>An invoicing report that neither the app nor ParkingSessionLogic asks for.</summary>
        public override ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            throw new NotSupportedException("The parking service stand-in has no invoicing report.");
        }
    }

    /// <summary>The signed-in customer's finished sessions, latest first.</summary>
    public sealed class ParkingSessionHistoryRepository : ParkingSessionHistoryRepositoryBase
    {
        private readonly DataStore _store;

        public ParkingSessionHistoryRepository(DataStore store)
        {
            _store = store;
        }

        public override ParkingSessionHistoryRepositoryGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request)
        {
            var customer = RequestContext.Customer;
            var history = _store.ParkingSessionHistories.All().Cast<ParkingSessionHistory>()
                            .Where(h => h.CustomerId == customer.CustomerId)
                            .OrderByDescending(h => h.SessionEnd);
            return new ParkingSessionHistoryRepositoryGetByCurrentUserResponse((request.Amount > 0 ? history.Take(request.Amount) : history).ToList());
        }

        /// <summary>The request carries no period and the response no rows.</summary>
        public override ParkingSessionHistoryRepositoryGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryGetByPeriodRequest request)
        {
            return new ParkingSessionHistoryRepositoryGetByPeriodResponse();
        }
    }

    public sealed class ParkingSessionOriginRepository : ParkingSessionOriginRepositoryBase
    {
        private readonly DataStore _store;

        public ParkingSessionOriginRepository(DataStore store)
        {
            _store = store;
        }

        public override ParkingSessionOriginRepositoryLoadAllResponse LoadAll(ParkingSessionOriginRepositoryLoadAllRequest request)
        {
            return new ParkingSessionOriginRepositoryLoadAllResponse(_store.ParkingSessionOrigins.All().Cast<ParkingSessionOrigin>().ToList());
        }
    }
}
