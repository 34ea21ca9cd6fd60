/*
 * Drives the app's account screens end to end: each test types command lines into one or more
 * Device runs, each run being a new app process that keeps only its Device's preferences file, and
 * then checks the dialogs, the last screen shown, the stored UserToken and the shared server's
 * log. All tests share the one server that the Server collection starts, so each test works on
 * e-mail addresses of its own. Line lists are built by chaining helpers whose trailing params take
 * the next list, so one array reads in typing order.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>The account jobs, each on an account of its own, from the app's start against the server stand-in.</summary>
    [Collection("Server")]
    public class AccountTests
    {
        /// <summary>
        /// The one server of the Server collection, handed in by xUnit; only its Log is read here,
        /// to count logon requests and to find mailed passwords.
        /// </summary>
        private readonly ServerFixture _server;

        public AccountTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Every registration needs a plate; without one, the plate message appears next to the
        /// other validator messages, as the first test checks.
        /// </summary>
        private const string Plate = "1ABC234";

        /// <summary>
        /// Guid format N gives 32 hex digits without hyphens, so each call gives an address of its
        /// own on the shared server.
        /// </summary>
        private static string NewEmail()
        {
            return "account-" + Guid.NewGuid().ToString("N") + "@example.test";
        }

        /// <summary>
        /// Fills the change-password screen with the old password and Secret-456 twice, then
        /// appends more; passing another ChangePassword result as more chains a second attempt
        /// after the first.
        /// </summary>
        private static string[] ChangePassword(string oldPassword, params string[] more)
        {
            return new[] { "set Data.OldPassword " + oldPassword, "set Data.NewPassword Secret-456", "set Data.NewPasswordRepeat Secret-456",
                           "run ChangePasswordCommand" }.Concat(more).ToArray();
        }

        [Fact]
        public void RegisterShowsTheValidatorsMessagesAndTakesAnEmailOnce()
        {
            var email = NewEmail();
            // With mismatched repeats and no plate, the dialog joins both validator messages with
            // a newline, so one Contains checks both of them.
            var output = new Device().Run("run RegisterCommand", "set Data.Email " + email, "set Data.Password Secret-123", "set Data.PasswordRepeat Secret-124",
                                          "run RegisterCommand");
            Assert.Contains("[dialog] ERROR: The passwords do not match.\nPlease enter a valid license plate number.", output);

            // A new Device has no preferences file yet, so the app starts on the welcome screen,
            // where Register begins.
            output = new Device().Run(Device.Register(email, Plate));
            Assert.Contains("[dialog] INFORMATION: Your registration is complete.", output);
            Assert.Equal("LoginViewModel", Device.Screen(output));
            // The same address a second time is refused, and the app stays on the registration
            // screen.
            output = new Device().Run(Device.Register(email, Plate));
            Assert.Contains("[dialog] ERROR: An account with this e-mail address already exists.", output);
            Assert.Equal("RegistrationViewModel", Device.Screen(output));
        }

        [Fact]
        public void RegisterWithACardHasTheGatewayRegisterItFirst()
        {
            var email = NewEmail();
            var register = Device.Register(email, Plate);
            // Take(5) keeps Register's lines up to the plate and drops its closing run, so the
            // card fields are filled in before the single RegisterCommand.
            var withCard = register.Take(5).Concat(new[]
            {
                "set CardTypeSelectedIndex 1", "set CardData.CardNumber 4111111111111111", "set CardData.CardholderName Card One",
                "set CreditCardExpirationYearSelected 2030", "set CardData.CCV 123", "run RegisterCommand", "ok"
            });
            var output = new Device().Run(withCard.ToArray());
            // Against the default gateway address the card is refused; no account is created,
            // since the second run below registers the same address and succeeds.
            Assert.Contains("[dialog] ERROR: The card was not authorized.", output);
            Assert.Equal("RegistrationViewModel", Device.Screen(output));

            // A gateway on a port of its own, set to accept, takes the card; the using block
            // disposes it after the run.
            using (var gateway = RaltaZoGateway.PayboxGateway.Listen("http://localhost:5445/paybox/"))
            {
                gateway.Accepts = true;
                var device = new Device { PayboxUrl = "http://localhost:5445/paybox/" };
                output = device.Run(withCard.Concat(Device.LogIn(email, "Secret-123", "ok", "run GoToPaymentMethodCommand")).ToArray());
                Assert.Contains("[dialog] INFORMATION: Your registration is complete.", output);
                // The payment screen shows the stored card masked down to its last four digits.
                Assert.Contains("Data.CardNumber = \"XXXXXXXXXXXX1111\"", output);
            }
        }

        [Fact]
        public void LogInRefusesEmptyFieldsAWrongPasswordAndAnUnknownEmailAndStoresNoToken()
        {
            var email = NewEmail();
            var device = new Device();
            // The count of logon requests the server logged before this test; the equal count
            // afterwards shows that the empty-field login never reached the server.
            var logons = Regex.Matches(_server.Log, "/Logon ").Count;
            var output = device.Run(Device.Register(email, Plate, "run LoginCommand"));
            Assert.Contains("[dialog] ERROR: Please enter your e-mail address.\nPlease enter a password.", output);
            Assert.Equal(logons, Regex.Matches(_server.Log, "/Logon ").Count);

            // Each Run is a new process that opens on welcome without a token, so the first line
            // opens the login screen; after that, a wrong password and an unknown address each
            // give the warning.
            output = device.Run(new[] { "run LoginCommand" }.Concat(Device.LogIn(email, "Wrong-123", Device.LogIn(NewEmail(), "Secret-123"))).ToArray());
            Assert.Equal(2, Regex.Matches(output, "WARNING: The e-mail address or the password is not correct.").Count);
            Assert.Equal("LoginViewModel", Device.Screen(output));
            Assert.False(device.Preferences.ContainsKey("UserToken"));
        }

        [Fact]
        public void ChangePasswordWantsTheOldOneAndThenOnlyTheNewOneLogsIn()
        {
            var email = NewEmail();
            var device = new Device();
            device.Run(Device.Register(email, Plate, Device.LogIn(email, "Secret-123")));
            // Starts with the stored token; the wrong old password is refused and the right one
            // changes it; after logoff, the old password fails and Secret-456 signs in.
            var output = device.Run(new[] { "run GoToChangePasswordCommand" }.Concat(ChangePassword("Wrong-123", ChangePassword("Secret-123", "run LogoffCommand", "run LoginCommand")))
                                    .Concat(Device.LogIn(email, "Secret-123", Device.LogIn(email, "Secret-456"))).ToArray());
            Assert.Contains("[dialog] ERROR: The current password is not correct.", output);
            Assert.Contains("[dialog] INFORMATION: Your password has been changed.", output);
            // The warning directly after the echoed LoginCommand line ties it to the attempt with
            // the old password.
            Assert.Contains("> run LoginCommand\n[dialog] WARNING: The e-mail address or the password is not correct.", output);
            Assert.Equal("MainMenuViewModel", Device.Screen(output));
            Assert.True(device.Preferences.ContainsKey("UserToken"));
        }

        [Fact]
        public void ResetPasswordMailsATemporaryPasswordThatLogsInToAChangeOfPassword()
        {
            var email = NewEmail();
            var device = new Device();
            var output = device.Run(Device.Register(email, Plate, "run ResetPasswordCommand", "set Email " + NewEmail(), "run ResetPasswordCommand", "set Email " + email, "run ResetPasswordCommand"));
            Assert.Contains("[dialog] ERROR: There is no account with this e-mail address.", output);
            Assert.Contains("[dialog] INFORMATION: Your password has been reset", output);

            // Reads the temporary password from the mail the server logged for this address: the
            // header line, then the word after "password is" on the next line; Regex.Escape keeps
            // the dots in the address literal.
            var temporary = Regex.Match(_server.Log, "\\[mail\\] to " + Regex.Escape(email) + ":.*\n.*password is (\\w+)").Groups[1].Value;
            // After the reset the old password fails; the temporary one logs in but forces a
            // change, and ChangePassword with it as the old password leads to the main menu.
            output = device.Run(new[] { "run LoginCommand" }.Concat(Device.LogIn(email, "Secret-123", Device.LogIn(email, temporary, ChangePassword(temporary)))).ToArray());
            Assert.Contains("WARNING: The e-mail address or the password is not correct.", output);
            Assert.Contains("[dialog] WARNING: You must change your password.", output);
            Assert.Contains("[dialog] INFORMATION: Your password has been changed.", output);
            Assert.Equal("MainMenuViewModel", Device.Screen(output));
        }

        [Fact]
        public void LogoffClearsTheTokenThatThenNoLongerSignsIn()
        {
            var email = NewEmail();
            var device = new Device();
            device.Run(Device.Register(email, Plate, Device.LogIn(email, "Secret-123")));
            // The getter reads the file into a new dictionary, so this snapshot keeps the token
            // after logoff removes it from the file.
            var signedIn = device.Preferences;
            var output = device.Run("run LogoffCommand");
            Assert.Equal("WelcomeViewModel", Device.Screen(output));
            Assert.False(device.Preferences.ContainsKey("UserToken"));

            // A start with the signed-off token ends, and the next one shows the welcome screen.
            device.Preferences = signedIn;
            output = device.Run("ok");
            Assert.Contains("[dialog] Error: An unexpected error occurred.\n[device] the app terminated", output);
            Assert.Equal("WelcomeViewModel", Device.Screen(device.Run("quit")));
        }
    }
}
