/*
 * Calls the parking session service and the history repository directly over transport-secured
 * basic HTTP at the fixture's port, for operations no screen reaches. The text message test
 * registers a customer, issues stops and starts by meter name and checks both the validation
 * messages and the "[sms]" lines found in the fixture's log. The job test starts a session on
 * Grote Markt for an app customer with a card, ends it with EndExpiredSessions and debits it with
 * PayClosedParkingSessions, reading the customer's history after each step.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Persistence.Payments;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>
    /// The parking service's operations that no screen calls, called through their service contract
    /// as the text message gateway and the month-end jobs do, against the server the fixture started.
    /// </summary>
    [Collection("Server")]
    public class ServerParkingTests
    {
        /// <summary>
        /// Shared by every proxy here; the 1 MiB limit replaces the 65,536-byte default on received
        /// messages.
        /// </summary>
        private static readonly BasicHttpBinding Binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = 1048576 };
        /// <summary>
        /// Injected by xUnit for the Server collection; its Log is searched for the lines the
        /// server wrote.
        /// </summary>
        private readonly ServerFixture _server;

        public ServerParkingTests(ServerFixture server)
        {
            _server = server;
        }

        private static EndpointAddress Endpoint(string path)
        {
            // Builds an https address on the fixture's port for a service path.
            return new EndpointAddress("https://localhost:" + ServerFixture.Port + "/" + path);
        }

        /// <summary>
        /// Registers with Guid.Empty in both Guid arguments and returns the new Customer the
        /// service answers with.
        /// </summary>
        private static Customer Register(string email)
        {
            using (var service = new AuthenticationLogicServiceProxy(Binding, Endpoint("Logic/Security/AuthenticationLogicService.svc")))
                return service.Register(new AuthenticationLogicServiceRegisterRequest(Guid.Empty, email, "Secret-123", Guid.Empty)).Customer;
        }

        /// <summary>
        /// Joins the messages with spaces; a result with no messages gives the empty string, which
        /// the tests read as success.
        /// </summary>
        private static string Messages(ValidationResult result)
        {
            return string.Join(" ", result.Select(m => m.Message));
        }

        [Fact]
        public void TextMessagesStartAndStopASessionByMeterNameAndPlateAndAnswerEachRequest()
        {
            var customer = Register(Guid.NewGuid().ToString("N") + "@sms.example");
            // A random mobile number lets the log lines of this run be picked out by number; the
            // random plate appears in the texts checked below.
            var mobile = "+3247" + new Random().Next(1000000, 9999999);
            var plate = "1SMS" + new Random().Next(100, 999);
            using (var service = new ParkingSessionLogicServiceProxy(Binding, Endpoint("Logic/Payments/ParkingSessionLogicService.svc")))
            {
                Func<string, string> start = meter => Messages(service.StartByParkingMeterNameAndPlateNumber(
                    new ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest(meter, plate, mobile, customer)).ValidationResult);
                Func<string> stop = () => Messages(service.StopByCustomer(new ParkingSessionLogicServiceStopByCustomerRequest(customer, mobile)).ValidationResult);
                // Six requests in order: a stop with nothing running, an unknown meter, a meter
                // without a tariff plan in force, a start, a second start while one runs, and a
                // stop that succeeds.
                Assert.Equal("No parking session is active.", stop());
                Assert.Equal("The parking meter is not valid.", start("Nowhere"));
                Assert.Equal("No valid tariff plan applies to this parking meter now.", start("Zuid"));
                // The meter name is given in lower case and still accepted.
                Assert.Equal("", start("grote markt"));
                Assert.Equal("A parking session is already active.", start("Schuman"));
                Assert.Equal("", stop());
            }
            // Keeps the text after the first ": ", which follows the mobile number, and trims a
            // trailing carriage return left by lines ending in CRLF.
            var texts = _server.Log.Split('\n').Where(l => l.StartsWith("[sms] to " + mobile + ": ")).Select(l => l.Substring(l.IndexOf(": ") + 2).TrimEnd('\r')).ToArray();
            // Six requests give five texts: the order of the first four shows the Zuid refusal
            // sent none.
            Assert.Equal(new[]
            {
                "You have no parking session running.", "Unknown parking meter.", "Parking of " + plate + " in zone Brussel Centrum started.",
                "You already have a parking session running. Stop it first."
            }, texts.Take(4));
            Assert.StartsWith("Parking of " + plate + " in zone Brussel Centrum stopped. Cost: ", texts.Last());
            Assert.Equal(5, texts.Length);
        }

        [Fact]
        public void EndExpiredSessionsEndsSessionsPastTheirMaximumTimeAndPayClosedParkingSessionsRecordsTheRefusedDebit()
        {
            // A card registered through the app, with the gateway set to accept by this test, lets
            // the customer start a session.
            var device = ParkingTests.Customer();
            var token = Guid.Parse(device.Preferences["UserToken"]);
            using (var service = new ParkingSessionLogicServiceProxy(Binding, Endpoint("Logic/Payments/ParkingSessionLogicService.svc")))
            using (var histories = new ParkingSessionHistoryRepositoryServiceProxy(Binding, Endpoint("Persistence/Payments/ParkingSessionHistoryRepositoryService.svc")))
            {
                var start = new ParkingSessionLogicServiceStartRequest(new Guid(ParkingTests.GroteMarkt), "1JOB001", CountryPlateKeys.BE.CountryPlateId,
                                                                       ParkingSessionOriginKeys.MobileApp_Manual.ParkingSessionOriginId, 0m, 0m);
                start.SetUserToken(token);
                // The maximum end time of the meter's zone, read from the start response, sets the
                // job times below.
                var maxEnd = service.Start(start).Meter.ZoneMaxEndTime;
                Func<ParkingSessionHistory> history = () =>
                {
                    var request = new ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest(0);
                    request.SetUserToken(token);
                    // SingleOrDefault gives null while the customer has no history entry and
                    // throws if there are several.
                    return histories.GetByCurrentUser(request).ParkingSessionList.SingleOrDefault();
                };

                // A minute before the maximum end the job ends nothing, so the history stays
                // empty.
                service.EndExpiredSessions(new ParkingSessionLogicServiceEndExpiredSessionsRequest(maxEnd.AddMinutes(-1)));
                Assert.Null(history());
                // Ended in a month of its own, so that the debit run below meets no other test's sessions.
                var end = new DateTime(maxEnd.Year, maxEnd.Month, 1).AddMonths(1).AddHours(10);
                service.EndExpiredSessions(new ParkingSessionLogicServiceEndExpiredSessionsRequest(end));
                var ended = history();
                Assert.Equal(end, ended.SessionEnd);
                Assert.Equal("EndExpiredSessionJob", ended.CreatedBy);
                Assert.Equal(ParkingSessionStateKeys.Closed.ParkingSessionStateId, ended.ParkingSessionStateId);
                // The price is the meter's tariff plan's for the whole known duration.
                Assert.Equal(new RaltaZo.TariffCalculator.QuarterHourTariffCalculator().GetPrice(ended.SessionStart, end, null).TotalTaxIncluded, ended.TotalTaxIncl);
                Assert.True(ended.TotalTaxIncl > 0);

                // Passes the first day of the month after end, 1 May for an end on 1 April, so the
                // session closed above falls inside the run.
                service.PayClosedParkingSessions(new ParkingSessionLogicServicePayClosedParkingSessionsRequest(new DateTime(end.Year, end.Month, 1).AddMonths(1)));
                var debited = history();
                Assert.Equal(ParkingSessionStateKeys.Charged.ParkingSessionStateId, debited.ParkingSessionStateId);
                // The gateway the card was saved with is gone, so the debit is refused, yet the
                // session still moves to Charged and the refusal is logged with the invoice
                // reference.
                Assert.Contains(" cents for customer " + debited.CustomerId + ", invoice " + debited.InvoiceReference + ": TransactionNotAuthorized", _server.Log);
            }
        }
    }
}
