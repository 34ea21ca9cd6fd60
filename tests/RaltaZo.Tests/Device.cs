using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>
    /// The parking service stand-in (stubs/RaltaZoServer), started once for the tests by its own
    /// start.sh on a port of its own (RALTAZO_TEST_PORT, 5444), and stopped after them.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("RALTAZO_TEST_PORT") ?? "5444";
        private static readonly string Out = Path.Combine(Path.GetTempPath(), "raltazo-test-server-" + Port);

        public ServerFixture()
        {
            var start = new ProcessStartInfo("bash", Path.Combine(Device.Root, "stubs", "RaltaZoServer", "start.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
            start.Environment["RALTAZO_SERVER_PORT"] = Port;
            start.Environment["RALTAZO_SERVER_OUT"] = Out;
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output.Result + errors);
            }
        }

        /// <summary>What the server wrote so far (text messages, mails, card debits).</summary>
        public string Log
        {
            get
            {
                using (var reader = new StreamReader(new FileStream(Path.Combine(Out, "server.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public void Dispose()
        {
            Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(Out, "server.pid")).Trim())).Kill();
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Runs the app from its start as the README does (stubs/DeviceHost, its own process) against
    /// the server the fixture started, types the lines and gives back what the screen showed.
    /// </summary>
    public sealed class Device
    {
        public static readonly string Root = FindRoot();
        private readonly string _preferences = Path.Combine(Path.GetTempPath(), "raltazo-test-" + Guid.NewGuid().ToString("N") + ".preferences");

        public string BaseUrl = "https://localhost:" + ServerFixture.Port + "/";
        public string Gps = "off";
        public string PayboxUrl = "https://localhost:" + ServerFixture.Port + "/paybox";

        public Dictionary<string, string> Preferences
        {
            get
            {
                return File.Exists(_preferences)
                    ? File.ReadAllLines(_preferences).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1])
                    : new Dictionary<string, string>();
            }
            set { File.WriteAllLines(_preferences, value.Select(p => p.Key + "=" + p.Value)); }
        }

        /// <summary>The lines that fill in a valid card on the payment screen (not yet saved).</summary>
        public static readonly string[] Card =
        {
            "pick Data.PaymentMethod CardTypeSource 1", "set Data.CardNumber 4111111111111111", "set Data.CardholderName Demo",
            "set CreditCardExpirationMonthSelected 12", "set CreditCardExpirationYearSelected 2030", "set Data.CCV 123"
        };

        /// <summary>From the welcome screen, registers the account with password Secret-123; the app goes on to the login screen.</summary>
        public static string[] Register(string email, string plate, params string[] more)
        {
            return new[] { "run RegisterCommand", "set Data.Email " + email, "set Data.Password Secret-123", "set Data.PasswordRepeat Secret-123",
                           "set Data.LicensePlate " + plate, "run RegisterCommand" }.Concat(more).ToArray();
        }

        /// <summary>On the login screen, logs in.</summary>
        public static string[] LogIn(string email, string password, params string[] more)
        {
            return new[] { "set Request.Email " + email, "set Request.Password " + password, "run LoginCommand" }.Concat(more).ToArray();
        }

        /// <summary>Starts the app with the preferences of earlier runs, types the lines, and returns the output.</summary>
        public string Run(params string[] lines)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "DeviceHost.dll") + " " + _preferences)
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.Environment["RALTAZO_BASEURL"] = BaseUrl;
            start.Environment["RALTAZO_GPS"] = Gps;
            start.Environment["RALTAZO_PAYBOX_URL"] = PayboxUrl;
            start.Environment["LANG"] = "en_US.UTF-8";
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                foreach (var line in lines)
                {
                    process.StandardInput.WriteLine(line);
                }
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output + errors.Result;
            }
        }

        /// <summary>The names of the screens the output showed, in turn, each once while it stayed.</summary>
        public static string[] Screens(string output)
        {
            var names = output.Split('\n').Where(l => l.StartsWith("==== ")).Select(l => l.Substring(5, l.IndexOf(' ', 5) - 5)).ToList();
            return names.Where((name, i) => i == 0 || name != names[i - 1]).ToArray();
        }

        /// <summary>The name of the screen shown last in the output.</summary>
        public static string Screen(string output)
        {
            return Screens(output).Last();
        }

        private static string FindRoot()
        {
            var folder = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "RaltaZo.sln")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return folder;
        }
    }
}
