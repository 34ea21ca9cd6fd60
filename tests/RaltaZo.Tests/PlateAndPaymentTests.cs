/*
 * Each test registers a new account through a scripted Device, then drives the plate list, account
 * details or payment method screens and checks the printed output. Checks on a final state cut the
 * output at the last header of a screen, a line starting with "====" and the view model's name.
 * The payment test first meets refusals, then saves the card while its own accepting gateway
 * listens, and confirms through the authentication service that a PSP token was stored.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Flow.RaltaZo.Logic.Security;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>License plates, account details and payment method, each on an account the test registers.</summary>
    [Collection("Server")]
    public class PlateAndPaymentTests
    {
        /// <summary>
        /// Logs in, registers with the given plate and quits; the stored UserToken preference shows
        /// the account was created and signed in.
        /// </summary>
        private static Device SignedUp(string plate)
        {
            var email = Guid.NewGuid().ToString("N") + "@plates.example";
            var device = new Device();
            device.Run(Device.Register(email, plate, Device.LogIn(email, "Secret-123", "quit")));
            Assert.True(device.Preferences.ContainsKey("UserToken"));
            return device;
        }

        [Fact]
        public void PlatesAreListedAddedEditedAndDeletedAndADetailTapReachesTheList()
        {
            var device = SignedUp("1-PLT-001");
            // Adds plates, one of them refused by validation, then picks 2-PLT-002, clears it and
            // saves it as 3-PLT-003, which edits it in place; so the last list holds two plates
            // and no 2-PLT-002.
            var output = device.Run("run GoToLicencePlateCommand", "run AddPlateCommand", "set LicensePlateNumber 1 ABC#123", "run AddPlateCommand",
                                    "set LicensePlateNumber 2-PLT-002", "run AddPlateCommand", "pick SelectedPlate PlateList 1",
                                    "set LicensePlateNumber", "run AddPlateCommand", "set LicensePlateNumber 3-PLT-003", "run AddPlateCommand", "quit");
            Assert.Contains("> run AddPlateCommand\n[dialog] ERROR: Please enter a valid license plate number.", output);
            // LastIndexOf finds the last plate list printed, so earlier lists in the same output
            // are ignored.
            var list = output.Substring(output.LastIndexOf("==== SelectLicensePlateViewModel"));
            Assert.Contains("PlateList: 2 items", list);
            Assert.Contains("Number=\"1-PLT-001\"", list);
            Assert.Contains("Number=\"3-PLT-003\"", list);
            Assert.DoesNotContain("Number=\"2-PLT-002\"", list);
            Assert.DoesNotContain("1-ABC-123", list); // the demo account's plate

            // Deleted; then, choosing a plate for a session, a tap on a plate's detail button goes
            // through the messenger to the list, which opens the plate.
            output = device.Run("run GoToLicencePlateCommand", "pick SelectedPlate PlateList 1", "run DeletePlateCommand", "back",
                                "run GoToManualCommand", "run SelectLicensePlateCommand", "tap PlateDetailClickToMessage PlateList 0", "quit");
            // Deleting the second plate leaves one.
            Assert.Contains("PlateList: 1 items", output.Substring(output.LastIndexOf("==== SelectLicensePlateViewModel")));
            Assert.Equal("LicensePlateDetailViewModel", Device.Screen(output));
            // The last screen printed is the plate detail, so the number is read from it alone.
            Assert.Contains("LicensePlateNumber = \"1-PLT-001\"", output.Substring(output.LastIndexOf("====")));
        }

        [Fact]
        public void AccountDetailsLoadSaveAndReload()
        {
            var device = SignedUp("1-ACC-001");
            // Edits name and city, picks the country at index 23 and the title at index 2, saves,
            // then reopens the screen so the values shown are loaded again.
            var output = device.Run("run GoToAccountCommand", "set CurrentCustomer.FirstName Hanna", "set CurrentCustomer.City Gent",
                                    "pick CountrySelected Countries 23", "pick TitleSelected Titles 2", "run SaveCommand", "run GoToAccountCommand", "quit");
            Assert.Contains("Countries: 245 items", output);
            Assert.Contains("> run SaveCommand\n[dialog] INFORMATION: Your account details have been saved.", output);
            // Only the reopened screen is checked, so the values cannot come from the edited one.
            var reloaded = output.Substring(output.LastIndexOf("==== AccountViewModel"));
            Assert.Contains("CurrentCustomer.FirstName = \"Hanna\"", reloaded);
            Assert.Contains("CurrentCustomer.City = \"Gent\"", reloaded);
            Assert.Contains("CountrySelected.Name = \"België / Belgique\"", reloaded);
            Assert.Contains("TitleSelected.Name = \"Mej.\"", reloaded);
        }

        [Fact]
        public void PaymentCardIsRefusedUnlessTheGatewayAcceptsItThenItsTokenIsStored()
        {
            var device = SignedUp("1-PAY-001");
            // Concat is lazy and the card lines are enumerated again for each run, so both runs
            // type the same fields.
            var card = new[] { "run GoToPaymentMethodCommand" }.Concat(Device.Card);
            // Three saves meet three refusals in turn: a 2-digit security code, then a card number
            // not valid, then, with a valid number, a card not authorized since no accepting
            // gateway listens yet.
            var output = device.Run(card.Concat(new[] { "set Data.CardNumber 4111111111111112", "set Data.CCV 12", "run SaveCommand", "set Data.CCV 123",
                                                        "run SaveCommand", "set Data.CardNumber 4111111111111111", "run SaveCommand", "quit" }).ToArray());
            Assert.Contains("> run SaveCommand\n[dialog] ERROR: Please enter the 3-digit security code.", output);
            Assert.Contains("> run SaveCommand\n[dialog] ERROR: The card number is not valid.", output);
            Assert.Contains("> run SaveCommand\n[dialog] ERROR: The card was not authorized.", output);
            Assert.Equal("PaymentMethodViewModel", Device.Screen(output));

            // This test's own accepting gateway on its own port, so the next save is authorized.
            using (var gateway = RaltaZoGateway.PayboxGateway.Listen("http://localhost:5458/paybox/"))
            {
                gateway.Accepts = true;
                device.PayboxUrl = "http://localhost:5458/paybox/";
                output = device.Run(card.Concat(new[] { "run SaveCommand", "run GoToPaymentMethodCommand", "quit" }).ToArray());
            }
            var reopened = output.Substring(output.LastIndexOf("==== PaymentMethodViewModel"));
            Assert.Contains("Data.PaymentMethod = { Id=", reopened);
            Assert.Contains("Name=\"VISA\"", reopened);
            // The reopened screen shows the stored card masked to its last four digits.
            Assert.Contains("Data.CardNumber = \"XXXXXXXXXXXX1111\"", reopened);
            Assert.Contains("CreditCardExpirationYearSelected = \"2030\"", reopened);

            // Raises the 65,536-byte default limit on a received message to 1 MiB for the
            // authenticate response.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = 1048576 };
            using (var service = new AuthenticationLogicServiceProxy(binding, new EndpointAddress(device.BaseUrl + "Logic/Security/AuthenticationLogicService.svc")))
            {
                // Authenticates with the device's user token to read the customer as the server
                // holds it; a non-empty PspToken shows the card's token was stored.
                var principal = service.Authenticate(new AuthenticationLogicServiceAuthenticateRequest(Guid.Parse(device.Preferences["UserToken"]))).Principal;
                Assert.False(string.IsNullOrEmpty(principal.Customer.PspToken));
            }
        }
    }
}
