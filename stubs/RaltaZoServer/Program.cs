// Stands in for the parking service (the server at the app's Bootstrapper Baseurl): answers the
// Flow.RaltaZo.Wcf service contracts as SOAP 1.1 over HTTPS on localhost.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.ServiceModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Persistence.Contacts;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RaltaZoServer.Logic;
using RaltaZoServer.Services;
using RaltaZoServer.Soap;
using RaltaZoServer.Store;
using RaltaZoGateway;

namespace RaltaZoServer
{
    /// <summary>
    /// Settings (environment variables): RALTAZO_SERVER_PORT (5443), RALTAZO_SERVER_CERT_DIR
    /// (~/.raltazo-server), RALTAZO_SERVER_SEED (seed.json next to the program). With --cert-only
    /// it only makes (or keeps) the certificate, writes its public part, and stops.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            var port = int.Parse(Environment.GetEnvironmentVariable("RALTAZO_SERVER_PORT") ?? "5443");
            var certificateFolder = Environment.GetEnvironmentVariable("RALTAZO_SERVER_CERT_DIR")
                                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".raltazo-server");
            var seedPath = Environment.GetEnvironmentVariable("RALTAZO_SERVER_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json");

            string publicCertificatePath;
            var certificate = ServerCertificate.LoadOrCreate(certificateFolder, out publicCertificatePath);
            if (args.Contains("--cert-only"))
            {
                Console.WriteLine(publicCertificatePath);
                return 0;
            }

            var store = DataStore.Build(Seed.Load(seedPath), Path.GetDirectoryName(Path.GetFullPath(seedPath)), TariffPlanLogic.Load, GlobalizationLogic.Now());
            HostLifestyles.Initialize(store, new CreditCardLogic());

            var contracts = typeof(ICountryRepositoryService).Assembly.GetTypes()
                                                             .Where(t => t.IsInterface && t.GetCustomAttribute<ServiceContractAttribute>() != null);
            var dispatcher = new SoapDispatcher(contracts, store.Sync,
                                                request => HostLifestyles.SetPrincipal(PrincipalOf(store, request)),
                                                () => HostLifestyles.SetPrincipal(null));
            ServiceHandlers.Map(dispatcher, store);

            var builder = WebApplication.CreateSlimBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.ListenLocalhost(port, listen => listen.UseHttps(certificate)));
            var app = builder.Build();
            var gateway = new PayboxGateway();
            app.Run(async context =>
            {
                if (!HttpMethods.IsPost(context.Request.Method))
                {
                    context.Response.ContentType = "text/plain";
                    await context.Response.WriteAsync("RaltaZo parking service stand-in: POST SOAP 1.1 requests to any service path.\n");
                    return;
                }
                var body = new MemoryStream();
                await context.Request.Body.CopyToAsync(body);
                if (context.Request.Path.StartsWithSegments("/paybox"))
                {
                    // The card-payment gateway's stand-in, refusing every card (only a test's own gateway accepts).
                    await context.Response.WriteAsync(gateway.Answer(Encoding.Latin1.GetString(body.ToArray())), Encoding.Latin1);
                    return;
                }
                var reply = new MemoryStream();
                string contentType;
                context.Response.StatusCode = dispatcher.Dispatch(context.Request.Headers["SOAPAction"], body.ToArray(), context.Request.ContentType, reply, out contentType);
                context.Response.ContentType = contentType;
                reply.Position = 0;
                await reply.CopyToAsync(context.Response.Body);
            });

            await app.StartAsync();
            Console.WriteLine("RaltaZo parking service stand-in listening on https://localhost:{0}/", port);
            Console.WriteLine("  {0} operations handled; seed {1}", dispatcher.Handled.Count(), seedPath);
            Console.WriteLine("  certificate {0} (trust it on this machine, see README)", publicCertificatePath);
            Console.WriteLine("  point the app at it with RALTAZO_BASEURL=https://localhost:{0}/", port);
            Console.WriteLine("  card-payment gateway stand-in (refuses every card) at https://localhost:{0}/paybox", port);
            await app.WaitForShutdownAsync();
            return 0;
        }

        /// <summary>The principal of the request's UserToken body member, when that token is signed in.</summary>
        private static IPrincipal PrincipalOf(DataStore store, object request)
        {
            var token = (Guid?)request.GetType().GetProperty("UserToken")?.GetValue(request);
            return token.HasValue ? store.Principals.Find(new PrincipalKey(token.Value)) : null;
        }
    }
}
