/*
 * Manages parking sessions: starting them from the app or by text message, stopping them, showing
 * the running price, ending expired ones in a batch, and debiting closed ones once a month. Every
 * price comes from a tariff-plan calculator built from assembly bytes stored for a tariff plan.
 * The times come from the globalization logic's conversion of the UTC clock. Ended sessions are
 * moved into history with their end time and price; the monthly run groups that history by
 * customer, debits each customer once and stamps the sessions with the result. Services and units
 * of work come from Lifestyle factories held in using blocks for each method, and refused requests
 * come back as one error in the response's validation result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Paybox;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Tracing;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Globalizations;
using Flow.RaltaZo.Logic.Messaging;
using Flow.RaltaZo.Logic.Paybox;
using Flow.RaltaZo.Logic.Tracing;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Security;
using Flow.RaltaZo.Persistence.Terminals;
using Flow.RaltaZo.Persistence.Tracing;
using Flow.RaltaZo.Resources;
using Braterio.Framework.Construction;
using Braterio.Framework.Threading;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Holds no instance state besides the two job-name constants; each operation resolves its own
    /// services and units of work, so calls on one instance share no data.
    /// </summary>
    public class ParkingSessionLogic : ParkingSessionLogicBase
    {
        #region const

        /// <summary>
        /// Recorded as the closer when EndSession moves an expired session to history, so automatic
        /// closes can be told apart from user stops, which record the customer's full name.
        /// </summary>
        private const string END_EXPIRED_SESSIONS_JOB = "EndExpiredSessionJob";
        /// <summary>
        /// Written to ModifiedBy on every history row that the monthly debit run updates.
        /// </summary>
        private const string DEBIT_PARKINGSESSION_JOB = "DebitParkingSessionJob";

        #endregion

        #region constructors

        public ParkingSessionLogic()
        {
        }


        #endregion

        #region implementation

        /// <summary>
        /// Starts a session for the signed-in customer at the requested meter. The checks run in a
        /// fixed order: no payment token, customer expired at the current time, a session already
        /// open for the customer, unknown meter, and no tariff plan for the meter's zone now. The
        /// first check that fails returns at once with one error, and nothing is written until
        /// every check has passed.
        /// </summary>
        public override ParkingSessionLogicStartResponse Start(ParkingSessionLogicStartRequest request)
        {
            // The contacts unit of work opened last is not referenced by name here, but it stays
            // open for the whole method; all five are disposed in reverse order on return or
            // exception.
            using (var globalizationLogicFactory = Lifestyle<string, IGlobalizationLogic>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            using (var paymentUow = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (var terminalsUow = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            using (Lifestyle<string, IContactsUnitOfWork>.Current())
            {
                // One result object collects the error for whichever check fails; a successful
                // start returns it empty alongside the session details.
                var vr              = new ValidationResult();
                // The customer comes from the current principal, not from the request, so this
                // start only ever acts for whoever is signed in.
                var securityContext = Lifestyle<string, IPrincipal>.Current().Instance;
                var customer        = securityContext.Customer;
                // Converted once and reused as the session start, the price window and the created
                // time, so those values are identical on the stored session.
                DateTime currentTime =
                    globalizationLogicFactory.Instance.ToRomanceStandardTime(
                        new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow))
                                             .RomanceStandardTime;
                // An empty token is refused the same way as a null one.
                if (string.IsNullOrEmpty(customer.PspToken))
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_NoPaymentMethod,
                            Severities.Error));
                    return new ParkingSessionLogicStartResponse(vr);
                }

                // Expiry is judged against the converted current time, not against raw UtcNow.
                if (customer.IsExpired(currentTime))
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_InvalidPaymentMethod,
                            Severities.Error));
                    return new ParkingSessionLogicStartResponse(vr);
                }

                //check for current Active parkingsession
                ParkingSession existingSession = paymentUow.Instance.ParkingSessionRepository.LoadByCurrentUser(
                    new ParkingSessionRepositoryLoadByCurrentUserRequest(
                        customer)).ParkingSession;
                // Only one open session per customer: any session returned by LoadByCurrentUser
                // blocks a second start, whatever meter it is on.
                if (existingSession != null)
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_SessionAllreadyActive,
                            Severities.Error));
                    return new ParkingSessionLogicStartResponse(vr);
                }


                ParkingMeterRepositoryLoadByIdResponse.ParkingMeter parkingMeter =
                    terminalsUow.Instance.ParkingMeterRepository.LoadById(
                        new ParkingMeterRepositoryLoadByIdRequest(request.ParkingMeterId)).Meter;

                // An unknown meter id returns the invalid-meter error before any zone, city or
                // plan is loaded.
                if (parkingMeter == null)
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_InValidParkingMeter,
                            Severities.Error));
                    return new ParkingSessionLogicStartResponse(vr);
                }

                // The zone is found from the meter's zone id and the city from the zone's city id,
                // both in the customer's culture. The zone supplies the operator, city and zone
                // ids stored on the session, and the city supplies the country id.
                ParkingZone parkingZone = terminalsUow.Instance.ParkingZoneRepository.LoadById(
                    new ParkingZoneRepositoryLoadByIdRequest(
                        parkingMeter.ParkingZoneId,
                        customer.CultureId)).ParkingZone;
                City city =
                    terminalsUow.Instance.CityRepository.LoadById(
                        new CityRepositoryLoadByIdRequest(parkingZone.CityId, customer.CultureId)).City;


                // Picks the plan in force for the meter's zone at the current time; its id is
                // stored on the session and its name is returned as the tariff description.
                var tariffPlan =
                    paymentUow.Instance.TariffPlanRepository.LoadByParkingZoneIdAndTime(
                        new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(
                            parkingMeter.ParkingZoneId,
                            currentTime,
                            customer.CultureId)).Plan;

                // A start is refused when the zone has no tariff plan at the current time.
                if (tariffPlan == null)
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_NoValidTariffPlan,
                            Severities.Error));
                    return new ParkingSessionLogicStartResponse(vr);
                }

                // The calculator is rebuilt from the plan's stored assembly bytes on every call;
                // unlike EndSession, nothing here caches it between requests.
                byte[] assembly =
                    paymentUow.Instance.TariffPlanRepository.LoadAssemblyByTariffPlanId(
                        new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(tariffPlan.TariffPlanId)).Assembly;
                // GetPrice is then called with the current time as both start and end, so the
                // returned price is what the plan charges for a session of zero length right now.
                // The origin value is the entry of ParkingSessionOrigins.All() whose id equals the
                // request's origin id, and Single throws unless exactly one entry matches.
                ITariffPlanCalculatorLogic tariffPlanCalculator = tariffPlanLogicFactory.Instance.LoadFromAssembly(
                    new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;

                //calculate priceModel
                PriceModel priceModel = tariffPlanCalculator.GetPrice(
                    currentTime,
                    currentTime,
                    ParkingSessionOrigins.All()
                                         .Single(o => o.Key.ParkingSessionOriginId == request.ParkingSessionOriginId)
                                         .Value);

                //create session
                ParkingSession session = new ParkingSession(
                    new ParkingSessionKey(Guid.NewGuid()),
                    customer.Key.CustomerId,
                    request.CountryPlateId,
                    request.LicensePlateName,
                    null,
                    currentTime,
                    tariffPlanCalculator.GetMaxParkTime(currentTime),
                    request.ParkingSessionOriginId,
                    tariffPlan.TariffPlanId,
                    parkingZone.ParkingOperatorId,
                    city.CountryId,
                    parkingZone.CityId,
                    parkingZone.ParkingZoneId,
                    parkingMeter.ParkingMeterId,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    currentTime,
                    customer.FullName,
                    null,
                    null,
                    Guid.Empty);

                //comitting
                session =
                    paymentUow.Instance.ParkingSessionRepository.Add(
                        new ParkingSessionRepositoryAddRequest(session, request.Longitude, request.Lattitude))
                              .ParkingSession;

                // Plate number and start are read from the session returned by Add rather than
                // from the one built above. ZoneMaxEndTime comes from that session's
                // MaxSessionTime, and the other meter fields are display values from the loaded
                // meter.
                return new ParkingSessionLogicStartResponse(
                    session.PlateNumber,
                    session.SessionStart,
                    currentTime,
                    priceModel.TotalTaxIncluded,
                    new ParkingSessionLogicStartResponse.ParkingMeter
                    {
                        ParkingMeterId = parkingMeter.ParkingMeterId,
                        ParkingMeterName = parkingMeter.ParkingMeterName,
                        ParkingMeterDescription = parkingMeter.ParkingMeterDescription,
                        ZoneName = parkingMeter.ParkingZoneName,
                        CountryName = parkingMeter.CountryName,
                        CityName = parkingMeter.CityName,
                        TarifPlanDescription = tariffPlan.TariffPlanName,
                        ZoneMaxEndTime = session.MaxSessionTime
                    },
                    vr);
            }
        }

        /// <summary>
        /// Text-message variant of Start. The customer arrives in the request, the meter is found
        /// by name, and the session gets the BE country plate and the TextMessage origin. There is
        /// no payment-token or expiry check. SMS replies go to the request's mobile number for a
        /// plate that already has a session, for an unknown meter name and for a successful start,
        /// but not for a missing tariff plan.
        /// </summary>
        public override ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse
            StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
        {
            // The contacts and security units of work are opened without names and stay open for
            // the method's duration.
            using (var sendSmsLogicFactory = Lifestyle<string, ISendSMSLogic>.Current())
            using (var globalizationLogicFactory = Lifestyle<string, IGlobalizationLogic>.Current())
            using (var terminalsUow = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            using (Lifestyle<string, IContactsUnitOfWork>.Current())
            using (Lifestyle<string, ISecurityUnitOfWork>.Current())
            using (var paymentUow = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            {
                // Stored on the new session in the position where Start passes the customer's full
                // name.
                const string SMS_SERVICE = "SMS service";

                var vr = new ValidationResult();

                // Converted before any check, so the session start, the price window and the
                // created time share one value.
                var currentTime =
                    globalizationLogicFactory.Instance.ToRomanceStandardTime(
                        new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;

                ICustomer customer = request.Customer;

                // The duplicate check is by plate number, not by customer. Any open session for
                // this plate, whoever started it, refuses the start and triggers the must-close
                // SMS.
                ParkingSession existingSession = paymentUow.Instance.ParkingSessionRepository.LoadByLicensePlate(
                    new ParkingSessionRepositoryLoadByLicensePlateRequest(request.PlateNumber)).ParkingSession;

                if (existingSession != null)
                {
                    // Send Message
                    sendSmsLogicFactory.Instance.MustCloseParkingSession(new SendSMSLogicMustCloseParkingSessionRequest(request.MobileNumber));

                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_SessionAllreadyActive,
                            Severities.Error));
                    return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(vr);
                }


                ParkingMeterRepositoryLoadByNameResponse.ParkingMeter parkingMeter =
                    terminalsUow.Instance.ParkingMeterRepository.LoadByName(
                        new ParkingMeterRepositoryLoadByNameRequest(request.ParkingMeterName)).Meter;

                // Send Message
                if (parkingMeter == null)
                {
					// A name that matches no meter gets the invalid-zone SMS and the invalid-meter
					// error.
					sendSmsLogicFactory.Instance.InvalidParkingZone(new SendSMSLogicInvalidParkingZoneRequest(request.MobileNumber));

                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_InValidParkingMeter,
                            Severities.Error));
                    return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(vr);
                }

                // Zone and city use the request customer's culture, as in Start.
                ParkingZone parkingZone = terminalsUow.Instance.ParkingZoneRepository.LoadById(
                    new ParkingZoneRepositoryLoadByIdRequest(
                        parkingMeter.ParkingZoneId,
                        request.Customer.CultureId)).ParkingZone;
                City city =
                    terminalsUow.Instance.CityRepository.LoadById(
                        new CityRepositoryLoadByIdRequest(parkingZone.CityId, request.Customer.CultureId)).City;

                // The plan is loaded in the fixed nlBE culture, while the zone and city above use
                // the customer's culture.
                var tariffPlan =
                    paymentUow.Instance.TariffPlanRepository.LoadByParkingZoneIdAndTime(
                        new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(
                            parkingMeter.ParkingZoneId,
                            currentTime,
                            Cultures.nlBE.Key.CultureId)).Plan;

                // No SMS is sent when the zone has no plan in force; only the error comes back.
                if (tariffPlan == null)
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Start_NoValidTariffPlan,
                            Severities.Error));
                    return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(vr);
                }

                // Assembly bytes and calculator are loaded per call, as in Start.
                byte[] assembly =
                    paymentUow.Instance.TariffPlanRepository.LoadAssemblyByTariffPlanId(
                        new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(tariffPlan.TariffPlanId)).Assembly;
                // The origin lookup picks the TextMessage entry from All() by its own id, so the
                // price uses the text-message origin value; Single throws unless exactly one entry
                // carries that id.
                ITariffPlanCalculatorLogic tariffPlanCalculator = tariffPlanLogicFactory.Instance.LoadFromAssembly(
                    new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;

                //calculate priceModel
                PriceModel priceModel =
                    tariffPlanCalculator.GetPrice(
                        currentTime,
                        currentTime,
                        ParkingSessionOrigins.All()
                                             .Single(
                                                 o => o.Key.ParkingSessionOriginId == ParkingSessionOrigins.TextMessage.Key.ParkingSessionOriginId)
                                             .Value);

                //create session
                ParkingSession session = new ParkingSession(
                    new ParkingSessionKey(Guid.NewGuid()),
                    customer.Key.CustomerId,
                    CountryPlates.BE.Key.CountryPlateId,
                    request.PlateNumber,
                    null,
                    currentTime,
                    tariffPlanCalculator.GetMaxParkTime(currentTime),
                    ParkingSessionOrigins.TextMessage.Key.ParkingSessionOriginId,
                    tariffPlan.TariffPlanId,
                    parkingZone.ParkingOperatorId,
                    city.CountryId,
                    parkingZone.CityId,
                    parkingZone.ParkingZoneId,
                    parkingMeter.ParkingMeterId,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    currentTime,
                    SMS_SERVICE,
                    null,
                    null,
                    Guid.Empty);

                //comitting
                paymentUow.Instance.ParkingSessionRepository.Add(
                    new ParkingSessionRepositoryAddRequest(session, 0.0M, 0.0M));

                // Sent only after Add has returned, so an exception while saving means no
                // confirmation is sent. The message names the plate and the zone's Name.
                sendSmsLogicFactory.Instance.OpenedParkingSessionInfo(
                    new SendSMSLogicOpenedParkingSessionInfoRequest(request.MobileNumber, request.PlateNumber, parkingZone.Name));

                // Success carries an empty validation result and no session details.
                return new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(vr);
            }
        }

        /// <summary>
        /// Ends the signed-in customer's open session. It prices the session from its stored start
        /// to now, then moves it to history with that end time and price, recording the customer's
        /// full name. A customer with no open session gets one error and nothing changes.
        /// </summary>
        public override ParkingSessionLogicStopResponse Stop(ParkingSessionLogicStopRequest request)
        {
            using (var globalizationLogicFactory = Lifestyle<string, IGlobalizationLogic>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            using (var paymentUow = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            {
                var currentTime =
                    globalizationLogicFactory.Instance.ToRomanceStandardTime(
                        new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;

                // Read from the current principal, as in Start, so this path can stop only the
                // signed-in customer's own session.
                IPrincipal securityContext = Lifestyle<string, IPrincipal>.Current().Instance;
                ICustomer customer = securityContext.Customer;
                var vr = new ValidationResult();

                ParkingSession session =
                    paymentUow.Instance.ParkingSessionRepository.LoadByCurrentUser(
                        new ParkingSessionRepositoryLoadByCurrentUserRequest(
                            customer)).ParkingSession;

                if (session == null)
                {
                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Stop_NoSessionActive,
                            Severities.Error));
                    return new ParkingSessionLogicStopResponse(vr);
                }

                // The tariff plan is looked up again at stop time, so if the zone's plan has
                // changed since the start, the new plan prices the whole session. With no plan in
                // force now, the session's own plan prices it.
                var tariffPlan =
                    paymentUow.Instance.TariffPlanRepository.LoadByParkingZoneIdAndTime(
                        new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(
                            session.ParkingZoneId,
                            currentTime,
                            customer.CultureId)).Plan;
                byte[] assembly =
                    paymentUow.Instance.TariffPlanRepository.LoadAssemblyByTariffPlanId(
                        new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(tariffPlan?.TariffPlanId ?? session.TariffPlanId)).Assembly;
                ITariffPlanCalculatorLogic tariffPlanCalculator = tariffPlanLogicFactory.Instance.LoadFromAssembly(
                    new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;

                // The session's stored origin id selects the origin value, so the price follows
                // how the session was started, not how it is stopped; Single throws unless exactly
                // one origin matches.
                PriceModel priceModel = tariffPlanCalculator.GetPrice(
                    session.SessionStart,
                    currentTime,
                    ParkingSessionOrigins.All()
                                         .Single(o => o.Key.ParkingSessionOriginId == session.ParkingSessionOriginId)
                                         .Value);

                // Both time arguments are the same currentTime, and the last argument is the
                // customer's full name.
                paymentUow.Instance.ParkingSessionRepository.MoveToHistoryWithEndAndPriceAndDelete(
                    new ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest(
                        session.ParkingSessionId,
                        currentTime,
                        priceModel,
                        currentTime,
                        customer.FullName));
                // Success returns the empty validation result; the computed price is not passed
                // back to the caller.
                return new ParkingSessionLogicStopResponse(vr);
            }
        }

        /// <summary>
        /// Text-message counterpart of Stop. The customer comes from the request rather than the
        /// security context. SMS replies go to the request's mobile number: one when no session is
        /// open, and one with the closing price after the session has been moved to history.
        /// </summary>
        public override ParkingSessionLogicStopByCustomerResponse StopByCustomer(
            ParkingSessionLogicStopByCustomerRequest request)
        {
            using (var terminalsUow = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            using (var sendSmsLogicFactory = Lifestyle<string, ISendSMSLogic>.Current())
            using (var globalizationLogicFactory = Lifestyle<string, IGlobalizationLogic>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            using (var paymentUow = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            {
                var vr = new ValidationResult();

                ParkingSession session =
                    paymentUow.Instance.ParkingSessionRepository.LoadByCurrentUser(
                        new ParkingSessionRepositoryLoadByCurrentUserRequest(
                            request.Customer)).ParkingSession;

                if (session == null)
                {
                    sendSmsLogicFactory.Instance.NoOpenParkingSession(
                        new SendSMSLogicNoOpenParkingSessionRequest(request.MobileNumber));

                    vr.Add(
                        new ValidationMessage(
                            new ValidationMessageKey(Guid.NewGuid()),
                            string.Empty,
                            Resources.Resources.ParkingSessionLogic_Stop_NoSessionActive,
                            Severities.Error));
                    return new ParkingSessionLogicStopByCustomerResponse(vr);
                }

                // Unlike Stop, the time is taken only after an open session has been found.
                var currentTime =
                    globalizationLogicFactory.Instance.ToRomanceStandardTime(
                        new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow)).RomanceStandardTime;

                // The zone is loaded only to put its Name into the closing SMS; the plan lookup
                // uses the session's zone id directly.
                ParkingZone parkingZone =
                    terminalsUow.Instance.ParkingZoneRepository.LoadById(
                        new ParkingZoneRepositoryLoadByIdRequest(
                            session.ParkingZoneId,
                            request.Customer.CultureId)).ParkingZone;

                // Priced as in Stop; the comment there describes which plan is used.
                var tariffPlan =
                    paymentUow.Instance.TariffPlanRepository.LoadByParkingZoneIdAndTime(
                        new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(
                            session.ParkingZoneId,
                            currentTime,
                            request.Customer.CultureId)).Plan;
                byte[] assembly =
                    paymentUow.Instance.TariffPlanRepository.LoadAssemblyByTariffPlanId(
                        new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(tariffPlan?.TariffPlanId ?? session.TariffPlanId)).Assembly;
                ITariffPlanCalculatorLogic tariffPlanCalculator = tariffPlanLogicFactory.Instance.LoadFromAssembly(
                    new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;

                PriceModel priceModel = tariffPlanCalculator.GetPrice(
                    session.SessionStart,
                    currentTime,
                    ParkingSessionOrigins.All()
                                         .Single(o => o.Key.ParkingSessionOriginId == session.ParkingSessionOriginId)
                                         .Value);

                // Moved to history before the SMS is sent, with the request customer's full name
                // as the last argument.
                paymentUow.Instance.ParkingSessionRepository.MoveToHistoryWithEndAndPriceAndDelete(
                    new ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest(
                        session.ParkingSessionId,
                        currentTime,
                        priceModel,
                        currentTime,
                        request.Customer.FullName));

                // The SMS amount is the tax-excluded total plus the tax, so 10.00 and 2.10 give
                // 12.10. decimal.ToString() formats it with the current thread culture, so the
                // separator may print as a comma.
                string priceAmount = (priceModel.TotalAmountTaxExcluded + priceModel.TaxAmount).ToString();

                sendSmsLogicFactory.Instance.ClosedParkingSessionInfo(
                    new SendSMSLogicClosedParkingSessionInfoRequest(request.MobileNumber, session.PlateNumber, parkingZone.Name, priceAmount));

                return new ParkingSessionLogicStopByCustomerResponse(vr);
            }
        }

        /// <summary>
        /// Reports the signed-in customer's open session and its price so far, without changing
        /// anything. With no open session it returns a response built by the parameterless
        /// constructor. Otherwise it prices from the session start to now and marks the state
        /// Active.
        /// </summary>
        public override ParkingSessionLogicCheckCurrentResponse CheckCurrent(ParkingSessionLogicCheckCurrentRequest request)
        {
            using (var globalizationLogicFactory = Lifestyle<string, IGlobalizationLogic>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            using (var paymentUow = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (var terminalsUow = Lifestyle<string, ITerminalsUnitOfWork>.Current())
            {
                var securityContext = Lifestyle<string, IPrincipal>.Current().Instance;
                var customer = securityContext.Customer;
                var session = paymentUow.Instance.ParkingSessionRepository.LoadByCurrentUser(new ParkingSessionRepositoryLoadByCurrentUserRequest(customer)).ParkingSession;

                if(session == null)
                {
                    return new ParkingSessionLogicCheckCurrentResponse();
                }

                var currentTime =
                    globalizationLogicFactory
                        .Instance
                        .ToRomanceStandardTime(new GlobalizationLogicToRomanceStandardTimeRequest(DateTime.UtcNow))
                        .RomanceStandardTime;


                // The tariff plan is found from the meter's current zone, not from the zone id
                // stored on the session, unless the meter is gone.
                var parkingMeter = terminalsUow.Instance.ParkingMeterRepository.LoadById(new ParkingMeterRepositoryLoadByIdRequest(session.ParkingMeterId)).Meter
                                   ?? new ParkingMeterRepositoryLoadByIdResponse.ParkingMeter { ParkingMeterId = session.ParkingMeterId, ParkingZoneId = session.ParkingZoneId };
                // When the meter no longer loads, the object built from the session carries only
                // the meter and zone ids. Its name, description, zone, country and city fields
                // then stay at their defaults in the response.
                var tariffPlan = paymentUow.Instance.TariffPlanRepository.LoadByParkingZoneIdAndTime(new TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(parkingMeter.ParkingZoneId, currentTime, customer.CultureId)).Plan;
                var assembly = paymentUow.Instance.TariffPlanRepository.LoadAssemblyByTariffPlanId(new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(tariffPlan?.TariffPlanId ?? session.TariffPlanId)).Assembly;
                ITariffPlanCalculatorLogic tariffPlanCalculator = tariffPlanLogicFactory.Instance.LoadFromAssembly(new TariffPlanLogicLoadFromAssemblyRequest(assembly)).TariffPlanCalculatorLogic;
                //calculate priceModel
                PriceModel priceModel = tariffPlanCalculator.GetPrice(
                    session.SessionStart,
                    currentTime,
                    ParkingSessionOrigins.All()
                                         .Single(o => o.Key.ParkingSessionOriginId == session.ParkingSessionOriginId)
                                         .Value);

                // TarifPlanDescription is null when no plan is in force now, because tariffPlan?.
                // yields null, yet the session's own plan still prices it.
                return new ParkingSessionLogicCheckCurrentResponse(
                    session.PlateNumber,
                    session.SessionStart,
                    currentTime,
                    priceModel.TotalTaxIncluded,
                    new ParkingSessionLogicCheckCurrentResponse.ParkingMeter
                    {
                        ParkingMeterId = parkingMeter.ParkingMeterId,
                        ParkingMeterName = parkingMeter.ParkingMeterName,
                        ParkingMeterDescription = parkingMeter.ParkingMeterDescription,
                        ZoneName = parkingMeter.ParkingZoneName,
                        CountryName = parkingMeter.CountryName,
                        CityName = parkingMeter.CityName,
                        TarifPlanDescription = tariffPlan?.TariffPlanName,
                        ZoneMaxEndTime = session.MaxSessionTime
                    },
                    Domain.Payments.ParkingSessionStates.Active);
            }
        }

        /// <summary>
        /// Ends every session that the repository reports as expired at request.CurrentTime, a time
        /// the caller supplies instead of the clock. EndSession prices each session and moves it to
        /// history, and all of them share one calculator cache, so a plan's assembly is loaded once
        /// per run however many sessions use it.
        /// </summary>
        public override ParkingSessionLogicEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicEndExpiredSessionsRequest request)
        {
            using (var paymentUnitOfWork = Lifestyle<string, IPaymentsUnitOfWork>.Current())
            using (var tariffPlanLogicFactory = Lifestyle<string, ITariffPlanLogic>.Current())
            {
                // Each returned item carries the fields EndSession reads: plan id, origin, start,
                // mobile number, plate and zone description.
                var parkingSessions =
                    paymentUnitOfWork.Instance.ParkingSessionRepository.GetExpiredParkingSessionsWithTarifPlanId(
                        new ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest(request.CurrentTime)).ParkingSessions;
                // Keyed by tariff plan id and discarded when the method returns, so calculators
                // are not reused across runs.
                var tariffPlanCalculators =
                        new Dictionary<Guid, ITariffPlanCalculatorLogic>();
                // The loop has no try/catch, so an exception on one session ends the run and the
                // remaining sessions are not processed.
                foreach (var session in parkingSessions)
                {
                    EndSession(session, tariffPlanCalculators, paymentUnitOfWork.Instance.TariffPlanRepository, tariffPlanLogicFactory.Instance, request.CurrentTime, paymentUnitOfWork.Instance.ParkingSessionRepository);
                }
                return new ParkingSessionLogicEndExpiredSessionsResponse();
            }
        }

        /// <summary>
        /// Prices one expired session with the plan id stored on the session, not one looked up
        /// again as in Stop, from its start to currentTime. It then moves the session to history
        /// under the job name and sends a closing SMS for text-message sessions. Example: for
        /// sessions on plans A, A and B, the first A and the B load assemblies and the second A
        /// reuses the cached calculator.
        /// </summary>
        private void EndSession(
            ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse.ParkingSession session,
            Dictionary<Guid, ITariffPlanCalculatorLogic> tariffPlanCalculators,
            ITariffPlanRepository tariffPlanRepository,
            ITariffPlanLogic tariffPlanLogic,
            DateTime currentTime,
            IParkingSessionRepository parkingSessionRepository)
        {
            ITariffPlanCalculatorLogic tariffPlanCalculator;
            // Checking ContainsKey before Add means each plan id is added once, so Add never meets
            // a duplicate key within a run.
            if (!tariffPlanCalculators.ContainsKey(session.TariffPlanId))
            {
                byte[] tariffPlanAssembly =
                    tariffPlanRepository.LoadAssemblyByTariffPlanId(
                        new TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest(session.TariffPlanId))
                                        .Assembly;
                tariffPlanCalculator =
                    tariffPlanLogic.LoadFromAssembly(new TariffPlanLogicLoadFromAssemblyRequest(tariffPlanAssembly))
                                   .TariffPlanCalculatorLogic;
                tariffPlanCalculators.Add(session.TariffPlanId, tariffPlanCalculator);
            }
            else
            {
                tariffPlanCalculator = tariffPlanCalculators[session.TariffPlanId];
            }
            // The session's own origin id selects the origin value; Single throws unless exactly
            // one matches.
            PriceModel price = tariffPlanCalculator.GetPrice(
                session.SessionStart,
                currentTime,
                ParkingSessionOrigins.All()
                                     .Single(
                                         o =>
                                         o.Key.ParkingSessionOriginId ==
                                         session.ParkingSessionOriginId)
                                     .Value);

            // The end time is currentTime and the closer recorded is END_EXPIRED_SESSIONS_JOB.
            parkingSessionRepository.MoveToHistoryWithEndAndPriceAndDelete(
                new ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest(
                    session.ParkingSessionId,
                    currentTime,
                    price,
                    currentTime,
                    END_EXPIRED_SESSIONS_JOB));

            // Only text-message sessions get an SMS. The SMS service is resolved inside this
            // branch, so sessions from other origins never open it.
            if (session.ParkingSessionOriginId == ParkingSessionOrigins.TextMessage.Key.ParkingSessionOriginId)
            {
                using (var sendSmsLogicFactory = Lifestyle<string, ISendSMSLogic>.Current())
                {
                    // Same amount as in StopByCustomer: tax-excluded total plus tax, formatted by
                    // the current culture.
                    string priceAmount = (price.TotalAmountTaxExcluded + price.TaxAmount).ToString();
                    // A plus sign in the stored number becomes 00, so +123456 is sent as 00123456;
                    // Replace changes every plus, not only a leading one.
                    sendSmsLogicFactory.Instance.ClosedParkingSessionInfo(
                        new SendSMSLogicClosedParkingSessionInfoRequest(
                            session.CustomerMobileNumber.Replace("+", "00"),
                            session.LicensePlate,
                            session.ParkingZoneDescription,
                            priceAmount));
                }
            }
        }

        /// <summary>
        /// Debits each customer once for all their closed sessions that ended in the calendar month
        /// before request.CurrentTime. It then stamps those sessions with the debit result, an
        /// invoice reference and a date. Start, the start of payment, the end and any exception are
        /// traced under one trace id, which every debit also receives.
        /// </summary>
        public override ParkingSessionLogicPayClosedParkingSessionsResponse PayClosedParkingSessions(
            ParkingSessionLogicPayClosedParkingSessionsRequest request)
        {
            var traceId = Guid.NewGuid();
            TracePaybox(traceId, "PayClosedParkingSessions", null, "Start", null, null);

            try
            {
                using (var paymentUnitOfWork = Lifestyle<string, IPaymentsUnitOfWork>.Current())
                using (var creditCardLogicFactory = Lifestyle<string, ICreditCardLogic>.Current())
                using (var contactsUnitOfWork = Lifestyle<string, IContactsUnitOfWork>.Current())
                {
                    //Get closed parking sessions from previous month
                    DateTime periodEnd = new DateTime(request.CurrentTime.Year, request.CurrentTime.Month, 1);
                    // periodEnd is the first of CurrentTime's month and periodBegin the first of
                    // the month before; SessionEnd must fall at or after periodBegin and before
                    // periodEnd. Example: a CurrentTime of 15 March covers 1 February up to, but
                    // not including, 1 March. In January, the month before is December of the
                    // previous year.
                    DateTime periodBegin = periodEnd.AddMonths(-1);
                    // Only sessions still in the Closed state are taken, so sessions an earlier
                    // run marked Payed or Charged fall outside the filter. ToList loads them all
                    // before the first debit.
                    var parkingSessionsHistory =
                        paymentUnitOfWork.Instance.ParkingSessionHistories
                                         .Where(
                                             h =>
                                             h.SessionEnd >= periodBegin && h.SessionEnd < periodEnd &&
                                             h.ParkingSessionStateId == ParkingSessionStates.Closed.Key.ParkingSessionStateId)
                                         .Cast<ParkingSessionHistory>()
                                         .ToList();

                    // One group per customer id; each group becomes one debit and shares one
                    // invoice reference.
                    var parkingSessionsByCustomer = parkingSessionsHistory.GroupBy(s => s.CustomerId).ToList();

                    //Create traces
                    var input =
                        new Input(new InputKey(traceId), null, string.Format("From {0} until {1}", periodBegin, periodEnd), DateTime.UtcNow);

                    var output =
                        new Output(
                            new OutputKey(traceId),
                            string.Format("{0} customer sessions found", parkingSessionsByCustomer.Count),
                            DateTime.UtcNow);
                    // Records the period and the number of customer groups found.
                    TracePaybox(traceId, "PayClosedParkingSessions", null, "Start payment procedure", input, output);

                    //Payment on closed parking sessions
                    foreach (var parkingSessions in parkingSessionsByCustomer)
                    {
                        // TotalTaxIncl is nullable, and .Value throws InvalidOperationException if
                        // any closed session in the group has no stored price. That aborts the
                        // run before this customer's commit.
                        decimal amount = parkingSessions.Sum(s => s.TotalTaxIncl.Value);
                        // A new reference per customer, written to every session in that
                        // customer's group.
                        Guid invoiceReference = Guid.NewGuid();
                        // The amount is passed in the smallest currency unit, so 12.35 becomes
                        // 1235. The customer id is the group key, the card is the customer's
                        // payment token, and the trace id links the debit to this run's traces.
                        var pspToken = contactsUnitOfWork.Instance.Customers.Where(c => c.Key.CustomerId == parkingSessions.Key).Select(c => c.PspToken).FirstOrDefault();
                        // FirstOrDefault yields a null token when no customer has the group's id,
                        // and the token is passed to Debit unchanged.
                        var resultCode = creditCardLogicFactory.Instance.Debit(
                            new CreditCardLogicDebitRequest(pspToken, amount*100, parkingSessions.Key, invoiceReference.ToString(), request.CurrentTime, traceId)).ResultCode;
                        // Every result other than Success, failures included, marks the
                        // sessions as Charged instead of Payed.
                        var parkingSessionStateId =
                            resultCode == PayboxResultCode.Success
                                ? ParkingSessionStates.Payed.Key.ParkingSessionStateId
                                : ParkingSessionStates.Charged.Key.ParkingSessionStateId;
                        // Every session in the group gets the same state, reference, invoice date
                        // (the date part of CurrentTime) and modification stamp.
                        foreach (var parkingSessionHistory in parkingSessions)
                        {
                            parkingSessionHistory.ParkingSessionStateId = parkingSessionStateId;
                            parkingSessionHistory.InvoiceReference = invoiceReference;
                            parkingSessionHistory.InvoiceDate = request.CurrentTime.Date;
                            parkingSessionHistory.ModifiedBy = DEBIT_PARKINGSESSION_JOB;
                            parkingSessionHistory.ModifiedOn = request.CurrentTime;
                        }
                        // The state changes are saved after each customer has been debited, so an
                        // exception part way through keeps the changes for the earlier debits.
                        paymentUnitOfWork.Instance.Commit();
                    }

                    // Reached only after every customer group has been processed.
                    TracePaybox(traceId, "PayClosedParkingSessions", null, "End", null, null);
                    return new ParkingSessionLogicPayClosedParkingSessionsResponse();
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the trace, and throw; then rethrows the
                // exception with its original stack trace.
                TracePaybox(traceId, "PayClosedParkingSessions", null, ex.ToString(), null, null);
                throw;
            }
        }

        /// <summary>
        /// Builds a trace named Logic.Payments.ParkingSessionLogic plus the method name and queues
        /// its commit on the thread pool resolved under the key Tracing, so the caller does not
        /// wait for storage. When the commit task ends with an error, the callback runs a task that
        /// publishes the failure with the trace, the attempt count and the error.
        /// </summary>
        private void TracePaybox(Guid traceId, string traceMethod, Guid? accountId, string message, Input input, Output output)
        {
            using (var threadPoolFactory = Lifestyle<string, IThreadPool>.Current(() => "Tracing"))
            {
                // Each call stamps its own UtcNow, and every trace from one run is keyed by the
                // same traceId.
                var trace = new Trace(new TraceKey(traceId), "Logic.Payments.ParkingSessionLogic." + traceMethod, accountId, message, DateTime.UtcNow, input, output);
                threadPoolFactory.Instance.QueueAsync(new CommitTraceToUnitOfWorkTask(trace), (task) =>
                {
                    if (task.Error != null)
                    {
                        new PublishTraceCommitFailureTask(task.Trace, task.Attempts, task.Error).Execute();
                    }
                });
            }
        }

        #endregion
    }
}
