// Stand-in for the three SOAP services the app calls (SecureService.svc, UtilityService.svc,
// PaymentProxy.svc), which can't be had: the program that serves them with SoapCore on loopback
// https, as `dotnet run --project stubs/Services` or started in-process by the device program and
// the tests through ServicesHost.Start. Its certificate is made at start and trusted for the
// current user, so the app's own clients connect without any certificate check turned off.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace NorteTra.MobileOAM.Stubs.Services
{
	public static class ServicesHost
	{
		/// <summary>The setting that 003's ServiceFactory reads: the base address of the three services.</summary>
		public const string SETTING = "NORTETRA_SERVICES_URL";
		const string SUBJECT = "CN=NorteTra MobileOAM services stand-in";
		static WebApplication _app;
		static string _address;

		public static void Main(string[] args)
		{
			Console.WriteLine(SETTING + "=" + Start(args.Length > 0 ? int.Parse(args[0]) : 0));
			_app.WaitForShutdown();
		}

		/// <summary>
		/// Starts the services once per process on 127.0.0.1 (port 0 picks a free one), points the
		/// setting at them and answers their base address, e.g. "https://127.0.0.1:40123".
		/// </summary>
		public static string Start(int port = 0)
		{
			lock (typeof(ServicesHost))
			{
				if (_address == null)
				{
					var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
					builder.Logging.ClearProviders();
					var certificate = Certificate();
					builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, l => l.UseHttps(certificate)));
					var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
					builder.Services.AddSingleton(store);
					builder.Services.AddSingleton<ISecureServiceContract, SecureService>();
					builder.Services.AddSingleton<IUtilityServiceContract, UtilityService>();
					builder.Services.AddSingleton<IPaymentProxyContract, PaymentProxy>();
					builder.Services.AddSoapCore();
					var app = builder.Build();
					((IApplicationBuilder)app).UseSoapEndpoint<ISecureServiceContract>("/SecureService.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
					((IApplicationBuilder)app).UseSoapEndpoint<IUtilityServiceContract>("/UtilityService.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
					((IApplicationBuilder)app).UseSoapEndpoint<IPaymentProxyContract>("/PaymentProxy.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
					app.Start();
					var bound = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First());
					_address = store.BaseAddress = "https://127.0.0.1:" + bound.Port;
					_app = app;
				}
				Environment.SetEnvironmentVariable(SETTING, _address);
				return _address;
			}
		}

		/// <summary>
		/// A certificate of its own subject for 127.0.0.1 and localhost, its public part trusted for
		/// the current user. Subject and authority key identifiers let the chain find this very
		/// certificate as its issuer. Expired ones of the subject are taken out of the store; others
		/// stay, as another process may be serving with them.
		/// </summary>
		static X509Certificate2 Certificate()
		{
			using var rsa = RSA.Create(2048);
			var request = new CertificateRequest(SUBJECT, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			var names = new SubjectAlternativeNameBuilder();
			names.AddIpAddress(IPAddress.Loopback);
			names.AddDnsName("localhost");
			request.CertificateExtensions.Add(names.Build());
			request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
			var subjectKey = new X509SubjectKeyIdentifierExtension(request.PublicKey, false);
			request.CertificateExtensions.Add(subjectKey);
			request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromSubjectKeyIdentifier(subjectKey));
			var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddMinutes(-5), DateTimeOffset.Now.AddDays(2));
			using var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
			root.Open(OpenFlags.ReadWrite);
			foreach (var stale in root.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, SUBJECT, false))
			{
				if (stale.NotAfter < DateTime.Now)
					root.Remove(stale);
			}
			root.Add(X509CertificateLoader.LoadCertificate(certificate.Export(X509ContentType.Cert)));
			return certificate;
		}
	}
}
