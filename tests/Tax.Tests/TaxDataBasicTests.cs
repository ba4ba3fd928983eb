using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using LanriNor.SoldaRex.Tax.Stubs;
using LanriNor.SoldaRex.Tax.TaxDataBasic;
using Xunit;

namespace LanriNor.SoldaRex.Tax.Tests {

    // Starts the stand-in of the remote service on a free port of its own, with three hits per caller.
    public class StandIn : IDisposable {

        public readonly string Url;

        private readonly TaxService service;

        public StandIn() {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            service = new TaxService("http://localhost:" + port + "/", 3);
            service.Start();
            Url = "http://localhost:" + port + "/TaxDataBasic";
        }

        public void Dispose() {
            service.Dispose();
        }
    }

    /// <summary>
    /// xUnit makes one StandIn for all tests of this class and disposes it after them, so a
    /// caller's spent hits carry over from one test to the next.
    /// </summary>
    public class TaxDataBasicTests : IClassFixture<StandIn> {

        private readonly StandIn standIn;

        public TaxDataBasicTests(StandIn standIn) {
            this.standIn = standIn;
        }

        private TaxDataBasic.TaxDataBasic Proxy(string caller) {
            TaxDataBasic.TaxDataBasic proxy = new TaxDataBasic.TaxDataBasic();
            proxy.Url = standIn.Url;
            // With a null caller no license is set, and ACallWithoutLicenceIsRefused relies on
            // that.
            if (caller != null) {
                proxy.LicenseInfoValue = new LicenseInfo { UnregisteredUser = new UnregisteredUser { EmailAddress = caller } };
            }
            return proxy;
        }

        [Fact]
        public void TaxRateUSOfAKnownZipAndOfAnEmptyOne() {
            TaxDataBasic.TaxDataBasic proxy = Proxy("us@example.com");
            SIWsOutputOfTaxRateUSAData known = proxy.GetTaxRateUS("10001");
            Assert.Equal(200, known.ServiceStatus.StatusNbr);
            Assert.Equal("NY", known.ServiceResult.State);
            Assert.Equal("New York", known.ServiceResult.City);
            Assert.Equal(8.875m, known.ServiceResult.TotalSalesTax);
            SIWsOutputOfTaxRateUSAData empty = proxy.GetTaxRateUS("");
            Assert.Equal(401, empty.ServiceStatus.StatusNbr);
            Assert.Null(empty.ServiceResult);
        }

        [Fact]
        public void TaxRateCanadaOfAProvinceAndOfAnUnknownOne() {
            TaxDataBasic.TaxDataBasic proxy = Proxy(null);
            proxy.LicenseInfoValue = new LicenseInfo { RegisteredUser = new RegisteredUser { UserID = "canada", Password = "unchecked" } };
            SIWsOutputOfTaxRateCanadaData known = proxy.GetTaxRateCanada("BC");
            Assert.Equal(200, known.ServiceStatus.StatusNbr);
            Assert.Equal("BC", known.ServiceResult.Province);
            Assert.Equal(new[] { 5m, 7m, 0m }, new[] { known.ServiceResult.GST, known.ServiceResult.PST, known.ServiceResult.HST });
            // "ZZ" passes the two-letter pattern but is not in the table, so the status is 301
            // rather than 401.
            SIWsOutputOfTaxRateCanadaData unknown = proxy.GetTaxRateCanada("ZZ");
            Assert.Equal(301, unknown.ServiceStatus.StatusNbr);
            Assert.Null(unknown.ServiceResult);
        }

        [Fact]
        public void StatusCodesForAMethodAndForAnUnknownOne() {
            TaxDataBasic.TaxDataBasic proxy = Proxy("codes@example.com");
            SIWsOutputOfMethodStatusRecord known = proxy.GetStatusCodesForMethod("GetTaxRateUS");
            Assert.Equal("GetTaxRateUS", known.ServiceResult.MethodName);
            Assert.Equal(new[] { 200, 301, 401 }, known.ServiceResult.Results.Select(status => status.StatusNbr));
            Assert.All(known.ServiceResult.Results, status => Assert.False(string.IsNullOrEmpty(status.StatusDescription)));
            // An unknown method name gives 301 with no ServiceResult; this operation spends no
            // hits, so the next test can use the same caller.
            SIWsOutputOfMethodStatusRecord unknown = proxy.GetStatusCodesForMethod("NoSuchMethod");
            Assert.Equal(301, unknown.ServiceStatus.StatusNbr);
            Assert.Null(unknown.ServiceResult);
        }

        [Fact]
        public void StatusCodesOfAllMethods() {
            MethodStatusRecord[] records = Proxy("codes@example.com").GetStatusCodes().ServiceResult.Results;
            Assert.Equal(new[] { "GetTaxRateUS", "GetTaxRateCanada", "GetStatusCodesForMethod", "GetStatusCodes", "GetServiceInfo" },
                records.Select(record => record.MethodName));
            // records[2] is GetStatusCodesForMethod, which is given two codes rather than three.
            Assert.Equal(new[] { 200, 301 }, records[2].Results.Select(status => status.StatusNbr));
        }

        [Fact]
        public void ServiceInfoCountsTheStandInsData() {
            SIWsOutputOfSIWsResultArrayOfServiceInfoRecord info = Proxy("info@example.com").GetServiceInfo();
            Assert.Equal(200, info.ServiceStatus.StatusNbr);
            Assert.Equal(new[] { "Name", "ZIPCodes", "Provinces" }, info.ServiceResult.Results.Select(record => record.InfoKey));
            // Skip(1) passes over the Name record and leaves the ZIP-code and province counts.
            Assert.Equal(new[] { "4", "4" }, info.ServiceResult.Results.Skip(1).Select(record => record.InfoValue));
        }

        [Fact]
        public void RemainingHitsGoDownWithEachLookupUntilTheServiceRefuses() {
            TaxDataBasic.TaxDataBasic proxy = Proxy("hits@example.com");
            proxy.GetRemainingHits();
            Assert.Equal(3, proxy.SubscriptionInfoValue.RemainingHits);
            proxy.GetTaxRateCanada("ON");
            Assert.Equal(2, proxy.SubscriptionInfoValue.RemainingHits);
            proxy.GetStatusCodes();
            Assert.Equal(2, proxy.SubscriptionInfoValue.RemainingHits);
            // The result is not checked here; a valid ZIP spends a hit whether or not it is found.
            proxy.GetTaxRateUS("99999");
            proxy.GetTaxRateUS("60601");
            Assert.ThrowsAny<SoapException>(() => proxy.GetTaxRateUS("60601"));
            proxy.GetRemainingHits();
            Assert.Equal(0, proxy.SubscriptionInfoValue.RemainingHits);
        }

        [Fact]
        public void ACallWithoutLicenceIsRefused() {
            Assert.ThrowsAny<SoapException>(() => Proxy(null).GetServiceInfo());
        }

        [Fact]
        public void AsyncCallHandsItsResultToTheCompletedEvent() {
            TaxDataBasic.TaxDataBasic proxy = Proxy("async@example.com");
            GetTaxRateUSCompletedEventArgs completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            proxy.GetTaxRateUSCompleted += (sender, e) => { completed = e; done.Set(); };
            // "state" is the user state that the completed event must hand back unchanged.
            proxy.GetTaxRateUSAsync("90210", "state");
            // The ten-second bound makes a lost event fail the test instead of hanging it.
            Assert.True(done.WaitOne(10000));
            Assert.Null(completed.Error);
            Assert.Equal("state", completed.UserState);
            Assert.Equal("Beverly Hills", completed.Result.ServiceResult.City);
        }

        [Fact]
        public void CancelAsyncReportsThePendingCallAsCancelled() {
            // This listener is started but never accepts or reads anything, so the request stays
            // pending until it is cancelled.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try {
                TaxDataBasic.TaxDataBasic proxy = Proxy("cancel@example.com");
                proxy.Url = "http://localhost:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/TaxDataBasic";
                System.ComponentModel.AsyncCompletedEventArgs completed = null;
                ManualResetEvent done = new ManualResetEvent(false);
                proxy.GetRemainingHitsCompleted += (sender, e) => { completed = e; done.Set(); };
                object userState = new object();
                proxy.GetRemainingHitsAsync(userState);
                // The same userState object picks out the pending call to cancel.
                proxy.CancelAsync(userState);
                Assert.True(done.WaitOne(10000));
                Assert.True(completed.Cancelled);
                // Assert.Same checks reference identity, not only equality.
                Assert.Same(userState, completed.UserState);
            }
            finally {
                silent.Stop();
            }
        }

        // Mono's settings read the .config of the entry assembly, which the test host doesn't
        // give, so the example runs in an application domain of its own, with its App.config
        // pointed at the stand-in, and the proxy is then made there.
        [Fact]
        public void ExampleAndProxyTakeTheAddressFromTheConfig() {
            // The copy and its edited config go to a fresh temporary folder, so the config in the
            // test folder is left as it is.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string example = Path.Combine(folder, "TaxRates.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TaxRates.exe"), example);
            // Only the exact default address is replaced; a config without that text keeps its
            // address, and then the URL assertion fails.
            File.WriteAllText(example + ".config", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TaxRates.exe.config"))
                .Replace("http://localhost:8080/TaxDataBasic", standIn.Url));
            // ApplicationBase is the test folder, so that the domain resolves the proxy's assembly
            // and this test assembly from there.
            AppDomain domain = AppDomain.CreateDomain("example", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try {
                // The console must be redirected before ExecuteAssembly so that the example's
                // output lands in the StringWriter.
                domain.DoCallBack(CaptureConsole);
                // One ZIP and one province spend two of the three hits, hence "Remaining hits: 1".
                domain.ExecuteAssembly(example, new[] { "config@example.com", "10001", "ON" });
                // This runs after the example, in the same domain, so the proxy made there sees
                // the same configuration.
                domain.DoCallBack(UseConfiguredProxy);
                // Each line follows Program's format: code, status number and description, then
                // the result fields.
                Assert.Equal(new[] { "10001: 200 Found, New York, NY, total 8.875%", "ON: 200 Found, GST 0%, PST 0%, HST 13%", "Remaining hits: 1" },
                    ((string)domain.GetData("output")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                Assert.Equal(standIn.Url, domain.GetData("url"));
                // The values are, in order, onLocal, automaticOnRemote and
                // chosen.UseDefaultCredentials.
                Assert.Equal(new[] { true, false, true }, (bool[])domain.GetData("credentials"));
            }
            finally {
                AppDomain.Unload(domain);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The writer stays inside the example domain under "console"; only its text is passed out
        /// later through "output".
        /// </summary>
        private static void CaptureConsole() {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            AppDomain.CurrentDomain.SetData("console", output);
        }

        // Default credentials go on for the local service from the config, off again when the Url
        // moves away from it, and stay as a caller set them.
        private static void UseConfiguredProxy() {
            AppDomain.CurrentDomain.SetData("output", AppDomain.CurrentDomain.GetData("console").ToString());
            TaxDataBasic.TaxDataBasic proxy = new TaxDataBasic.TaxDataBasic();
            // Read before any change, Url gives the address from the config.
            AppDomain.CurrentDomain.SetData("url", proxy.Url);
            bool onLocal = proxy.UseDefaultCredentials;
            proxy.Url = "http://tax.example.com/TaxDataBasic";
            bool automaticOnRemote = proxy.UseDefaultCredentials;
            TaxDataBasic.TaxDataBasic chosen = new TaxDataBasic.TaxDataBasic();
            // This is set before Url changes, so the later change must leave the caller's choice
            // in place.
            chosen.UseDefaultCredentials = true;
            chosen.Url = "http://tax.example.com/TaxDataBasic";
            AppDomain.CurrentDomain.SetData("credentials", new[] { onLocal, automaticOnRemote, chosen.UseDefaultCredentials });
        }
    }
}
