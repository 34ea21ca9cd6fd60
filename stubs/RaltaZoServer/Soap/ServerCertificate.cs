// Stands in for the parking service: the TLS certificate it serves on localhost.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace RaltaZoServer.Soap
{
    /// <summary>
    /// A self-signed certificate for localhost. It is made once and kept in the certificate folder
    /// (localhost.pfx with its key, localhost.crt with the public part for the machine's trust
    /// store), so a certificate that was trusted stays trusted across restarts.
    /// </summary>
    public static class ServerCertificate
    {
        public static X509Certificate2 LoadOrCreate(string folder, out string publicCertificatePath)
        {
            Directory.CreateDirectory(folder);
            var pfxPath = Path.Combine(folder, "localhost.pfx");
            publicCertificatePath = Path.Combine(folder, "localhost.crt");

            if (!File.Exists(pfxPath))
            {
                using (var key = RSA.Create(2048))
                {
                    var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    var names = new SubjectAlternativeNameBuilder();
                    names.AddDnsName("localhost");
                    names.AddIpAddress(IPAddress.Loopback);
                    names.AddIpAddress(IPAddress.IPv6Loopback);
                    request.CertificateExtensions.Add(names.Build());
                    // A self-signed certificate that OpenSSL (and so .NET on Linux) accepts as its own
                    // trust anchor once it is in the machine store.
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.KeyCertSign, true));
                    request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                    request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
                    using (var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5)))
                        File.WriteAllBytes(pfxPath, created.Export(X509ContentType.Pfx));
                    if (!OperatingSystem.IsWindows())
                        File.SetUnixFileMode(pfxPath, UnixFileMode.UserRead | UnixFileMode.UserWrite);
                }
            }

            var certificate = X509CertificateLoader.LoadPkcs12FromFile(pfxPath, null);
            File.WriteAllText(publicCertificatePath, certificate.ExportCertificatePem() + "\n");
            return certificate;
        }
    }
}
