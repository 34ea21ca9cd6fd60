/*
 * Drives the client app through a scripted Device, whose run output holds each screen's printed
 * properties, and checks parking sessions started by GPS, by hand and from history. Customer
 * registers a new account, optionally with a card, while a local payment gateway that accepts is
 * listening. Shown and ShownTime read the last printed value of a property from that output. Start
 * calls the parking session service directly to get the refusal message for start requests the app
 * cannot build. The Server collection keeps these tests from running alongside other tests in that
 * collection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Logic.Payments;
using RaltaZo.TariffCalculator;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>The parking jobs, from the app's start against the server stand-in's ParkingSessionLogic.</summary>
    [Collection("Server")]
    public class ParkingTests
    {
        /// <summary>
        /// Id of the Grote Markt meter, which the GPS start at the Customer coordinates lands on;
        /// ServerParkingTests also starts sessions on it.
        /// </summary>
        internal const string GroteMarkt = "f857537d-c091-4fd4-8d14-c49a890e0ffb";

        /// <summary>
        /// A new account with plate 1XYZ789, logged in on the GPS screen at Grote Markt; with a card
        /// that the test's own gateway accepts unless card is false.
        /// </summary>
        internal static Device Customer(bool card = true)
        {
            // A fresh address on each call, so each call registers a new account rather than
            // meeting an existing one.
            var email = Guid.NewGuid().ToString("N") + "@parking.example";
            // The listener is disposed when Customer returns, so only the card save made in this
            // run can reach it.
            using (var gateway = RaltaZoGateway.PayboxGateway.Listen("http://localhost:5459/paybox/"))
            {
                gateway.Accepts = true;
                // PayboxUrl points the app's card authorization at this listener; Gps sets the
                // position the GPS start screen uses to find the meter.
                var device = new Device { PayboxUrl = "http://localhost:5459/paybox/", Gps = "50.8467,4.3525" };
                var lines = Device.Register(email, "1XYZ789", Device.LogIn(email, "Secret-123"));
                // Opens the payment method screen, types the card fields from Device.Card and
                // saves them.
                var payment = new[] { "run GoToPaymentMethodCommand" }.Concat(Device.Card).Concat(new[] { "run SaveCommand" });
                // Without a card only the login and registration lines run; either way the run
                // must end on the GPS start screen.
                var output = device.Run(card ? lines.Concat(payment).ToArray() : lines);
                Assert.Equal("StartParkingSessionGPSViewModel", Device.Screen(output));
                return device;
            }
        }

        /// <summary>The value the screen showed last for the property.</summary>
        private static string Shown(string output, string property)
        {
            // Each printed property sits on its own line as two spaces, the name, " = " and the
            // value; keeping " = " in the prefix stops a name like ParkingMeter.Id from matching a
            // longer name that starts the same way.
            var prefix = "  " + property + " = ";
            // Last takes the latest printed value and throws if the property was never printed;
            // Trim drops the quotes of string values, so a line reading ParkingMeter.Name = "Zuid"
            // gives Zuid.
            return output.Split('\n').Last(l => l.StartsWith(prefix)).Substring(prefix.Length).Trim('"');
        }

        private static DateTime ShownTime(string output, string property)
        {
            // Parsed with the en-US culture, so the result does not depend on the test machine's
            // culture.
            return DateTime.Parse(Shown(output, property), new CultureInfo("en-US"));
        }

        [Fact]
        public void StartByGpsRunsStopsIntoHistoryAndStartsAgainFromThere()
        {
            var device = Customer();
            // Starts on the first plate and confirms; back and a second start then raise the
            // already-active error checked below.
            var output = device.Run("run SelectLicensePlateCommand", "pick SelectedPlate PlateList 0", "run StartSessionCommand", "yes",
                                    "back", "run StartSessionCommand", "yes", "quit");
            Assert.Equal("1XYZ789", Shown(output, "ParkingSession.LicensePlate"));
            Assert.Equal(GroteMarkt, Shown(output, "ParkingMeter.Id"));
            Assert.Contains("[dialog] ERROR: A parking session is already active.", output);
            var started = ShownTime(output, "ParkingSession.StartTime");

            // The next start finds the session through CheckCurrent; time has run on and the price is
            // the tariff plan's for that time.
            Thread.Sleep(1100);
            // A run with only quit opens the app with the session still active, so it lands on the
            // session screen instead of the GPS screen.
            output = device.Run("quit");
            Assert.Equal("ParkingSessionViewModel", Device.Screen(output));
            var now = ShownTime(output, "ParkingSession.CurrentTime");
            Assert.Equal(started, ShownTime(output, "ParkingSession.StartTime"));
            Assert.True(now > started);
            // The expected price comes from the same QuarterHourTariffCalculator for the shown
            // start and current times; the shown price is parsed with the invariant culture.
            Assert.Equal(new QuarterHourTariffCalculator().GetPrice(started, now, null).TotalTaxIncluded, decimal.Parse(Shown(output, "ParkingSession.CurrentPrice"), CultureInfo.InvariantCulture));

            // Stops the session, opens history, picks its first entry and starts again from it, so
            // the new session is on the same meter.
            output = device.Run("run StopSessionCommand", "yes", "run GoToHistoryCommand", "pick SelectedHistory HistoryList 0", "run StartSessionCommand", "yes", "quit");
            Assert.Contains("[dialog] INFORMATION: The parking session has ended.", output);
            Assert.Equal(new[] { "ParkingSessionViewModel", "MainMenuViewModel", "StartParkingSessionHistoryViewModel", "StartParkingSessionHistorySelectedViewModel", "ParkingSessionViewModel" },
                         Device.Screens(output));
            Assert.Equal("Grote Markt", Shown(output, "History.ParkingMeterName"));
            Assert.Equal(GroteMarkt, Shown(output, "ParkingMeter.Id"));
        }

        [Fact]
        public void StartByHandWithAnotherCityAndMeter()
        {
            // The manual path picks the first country, the second city and the second parking in
            // their lists.
            var output = Customer().Run("call NavigateToMainMenu", "run GoToManualCommand", "run SelectCountryCommand", "pick SelectedCountry CountryList 0",
                                        "run SelectCityCommand", "pick SelectedCity CityList 1", "run SelectParkingCommand", "pick SelectedParking ParkingList 1",
                                        "run StartSessionCommand", "yes", "quit");
            // Contains searches the whole run's output, every printed state included; the meter
            // the session actually started on is read through Shown, which takes the last value.
            Assert.Contains("SelectedParkingString = \"Grote Markt - Grasmarkt 40, 1000 Brussel\"", output);
            Assert.Contains("SelectedCityString = \"Gent\"", output);
            Assert.Equal("ParkingSessionViewModel", Device.Screen(output));
            Assert.Equal("Sint-Pietersstation", Shown(output, "ParkingMeter.Name"));
        }

        /// <summary>
        /// Sends a manual-origin start for plate 1XYZ789 with the BE plate country and zero for
        /// both decimal arguments, under the given user token, and returns the one validation
        /// message; Single throws unless exactly one comes back.
        /// </summary>
        private static string Start(string userToken, Guid meterId)
        {
            var request = new ParkingSessionLogicServiceStartRequest(meterId, "1XYZ789", CountryPlateKeys.BE.CountryPlateId,
                                                                     ParkingSessionOriginKeys.MobileApp_Manual.ParkingSessionOriginId, 0m, 0m);
            request.SetUserToken(Guid.Parse(userToken));
            // The address is built from a new Device's BaseUrl, with transport security on the
            // binding.
            using (var service = new ParkingSessionLogicServiceProxy(new BasicHttpBinding(BasicHttpSecurityMode.Transport),
                                                                     new EndpointAddress(new Device().BaseUrl + "Logic/Payments/ParkingSessionLogicService.svc")))
            {
                return service.Start(request).ValidationResult.Single().Message;
            }
        }

        [Fact]
        public void StartIsRefusedWithoutCardForAnUnknownMeterAndWithoutATariffPlanInForce()
        {
            Assert.Contains("[dialog] ERROR: No payment method is registered.", Customer(card: false).Run("run StartSessionCommand", "yes", "quit"));
            var gent = Customer();
            var token = gent.Preferences["UserToken"];
            // A random id matches no meter; the fixed id on the next line is one for which the
            // server answers that no tariff plan is in force.
            Assert.Equal("The parking meter is not valid.", Start(token, Guid.NewGuid()));
            Assert.Equal("No valid tariff plan applies to this parking meter now.", Start(token, new Guid("7a4e2b91-3c5d-4f6a-8b7c-9d0e1f2a3b4c")));

            // By GPS in Gent the nearest meter, Zuid, has no tariff plan in force: it is listed with
            // the others, and starting there is refused by the parking logic.
            gent.Gps = "51.047,3.72";
            var output = gent.Run("run StartSessionCommand", "yes", "quit");
            Assert.Contains("MeterList: 3 items", output);
            Assert.Contains("Name=\"Zuid\"", output);
            Assert.Contains("Name=\"Korenmarkt\"", output);
            Assert.Contains("Name=\"Sint-Pietersstation\"", output);
            Assert.Contains("[dialog] ERROR: No valid tariff plan applies to this parking meter now.", output);
        }
    }
}
