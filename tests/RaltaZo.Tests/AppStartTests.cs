using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>The start-up job and the screens' navigation, from the app's start against the server stand-in.</summary>
    [Collection("Server")]
    public class AppStartTests
    {
        private static readonly string[] LogIn =
        {
            "run LoginCommand", "set Request.Email demo@raltazo.example", "set Request.Password Demo-1234", "run LoginCommand"
        };

        [Fact]
        public void StartUpGoesToWelcomeWithoutTokenPastItWithOneAndEndsWhenTheServiceIsUnreachable()
        {
            var device = new Device { Gps = "50.8467,4.3525" };
            var output = device.Run("quit");
            Assert.Equal("WelcomeViewModel", Device.Screen(output));
            Assert.Contains("commands: LoginCommand, RegisterCommand, SetLanguageCommand", output);

            device.Run(LogIn);
            Assert.True(device.Preferences.ContainsKey("UserToken"));
            output = device.Run("quit");
            Assert.Equal("StartParkingSessionGPSViewModel", Device.Screen(output));
            Assert.DoesNotContain("WelcomeViewModel", output);

            var offline = new Device { BaseUrl = "https://localhost:1/" };
            output = offline.Run("ok");
            Assert.Contains("[dialog] Error: The service cannot be reached", output);
            Assert.Contains("[device] the app terminated", output);
            Assert.DoesNotContain("WelcomeViewModel", output);
        }

        [Fact]
        public void WelcomeLanguageAndMenusOpenTheirScreens()
        {
            var device = new Device();
            var output = device.Run("run SetLanguageCommand fr", "run LoginCommand", "back", "run RegisterCommand", "back", "run GoToAboutCommand", "quit");
            Assert.Contains("==== WelcomeViewModel (fr) ====", output);
            Assert.Contains("==== LoginViewModel (fr) ====", output);
            Assert.Contains("==== RegistrationViewModel (fr) ====", output);
            Assert.Equal("AboutViewModel", Device.Screen(output));
            Assert.Contains("(fr)", device.Run("quit"));

            // Logged in on a device without location: the GPS screen sends to the main menu, which
            // clears the discovery method, so the next starts open the main menu; then each of its
            // screens and the slide menu's.
            output = device.Run(LogIn[0], LogIn[1], LogIn[2], LogIn[3], "ok");
            Assert.Equal("MainMenuViewModel", Device.Screen(output));
            output = device.Run("run GoToAccountCommand", "back", "run GoToPaymentMethodCommand", "back", "run GoToLicencePlateCommand", "back",
                                "run GoToChangePasswordCommand", "back", "run GoToManualCommand", "call NavigateToMainMenu",
                                "run GoToHistoryCommand", "call NavigateToMainMenu", "run GoToGPSCommand", "ok", "quit");
            Assert.Equal(new[]
            {
                "MainMenuViewModel", "AccountViewModel", "MainMenuViewModel", "PaymentMethodViewModel", "MainMenuViewModel",
                "SelectLicensePlateViewModel", "MainMenuViewModel", "ChangePasswordViewModel", "MainMenuViewModel",
                "StartParkingSessionManualViewModel", "MainMenuViewModel", "StartParkingSessionHistoryViewModel", "MainMenuViewModel"
            }, Device.Screens(output));
            // The GPS screen, on a device without location, says so and goes back to the menu.
            Assert.Contains("> run GoToGPSCommand\n[dialog] ERROR: Location services are turned off", output);
        }
    }
}
