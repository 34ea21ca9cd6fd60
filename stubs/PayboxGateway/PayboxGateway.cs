// Stands in for the card-payment gateway (a billing service that can't be had): the address
// WebService.RegisterCard posts its card-registration form to (PayboxConstants.WEB_SERVICE_URL).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Flow.RaltaZo.Domain.Paybox;

namespace RaltaZoGateway
{
    /// <summary>
    /// Checks the card number (Luhn) and the expiry date (MMyy, not past) of a registration form,
    /// then refuses the card (CardNotAuthorized) unless a test's own call has set Accepts; an
    /// accepted card gets a new transaction number and payment token. The reply is the gateway's
    /// query string: NUMTRANS, REFABONNE (the token) and CODEREPONSE.
    /// </summary>
    public sealed class PayboxGateway : IDisposable
    {
        private static int _transactions;
        private HttpListener _listener;

        public bool Accepts { get; set; }

        public string Answer(string form)
        {
            var fields = HttpUtility.ParseQueryString(form);
            var number = fields["PORTEUR"] ?? "";
            DateTime expiry;
            var code = !IsLuhnValid(number) ? PayboxResultCode.InvalidCardNumber
                     : !DateTime.TryParseExact(fields["DATEVAL"], "MMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry) ? PayboxResultCode.DateInvalid
                     : expiry.AddMonths(1) <= DateTime.Today ? PayboxResultCode.CardExpired
                     : !Accepts ? PayboxResultCode.CardNotAuthorized
                     : PayboxResultCode.Success;
            Console.WriteLine("[gateway] card ending {0}: {1}", number.Length > 4 ? number.Substring(number.Length - 4) : number, code);
            var success = code == PayboxResultCode.Success;
            return QueryStringAnalyzer.Build(new Dictionary<string, string>
            {
                { "NUMTRANS", success ? Interlocked.Increment(ref _transactions).ToString("0000000000") : "" },
                { "REFABONNE", success ? Guid.NewGuid().ToString("N") : "" },
                { "CODEREPONSE", ((int)code).ToString("00000") }
            });
        }

        private static bool IsLuhnValid(string number)
        {
            if (number.Length < 12 || !number.All(char.IsDigit))
            {
                return false;
            }
            var sum = number.Reverse().Select((c, i) => (c - '0') * (i % 2 == 1 ? 2 : 1)).Sum(d => d > 9 ? d - 9 : d);
            return sum % 10 == 0;
        }

        /// <summary>Serves the gateway over HTTP at the prefix (e.g. http://localhost:5446/paybox/) until disposed.</summary>
        public static PayboxGateway Listen(string prefix)
        {
            var gateway = new PayboxGateway { _listener = new HttpListener() };
            gateway._listener.Prefixes.Add(prefix);
            gateway._listener.Start();
            new Thread(() =>
            {
                while (gateway._listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = gateway._listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    string form;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.Latin1))
                    {
                        form = reader.ReadToEnd();
                    }
                    var reply = Encoding.Latin1.GetBytes(gateway.Answer(form));
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return gateway;
        }

        public void Dispose()
        {
            if (_listener != null)
            {
                _listener.Close();
            }
        }
    }
}
