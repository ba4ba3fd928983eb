// Stands in for the remote tax-rate SOAP service, which can't be reached from here. An HttpListener
// reads the SOAP 1.1 requests that the TaxDataBasic proxy sends and answers them from rates.txt,
// with its own status table and a number of hits per caller.
// Usage: mono TaxService.exe [prefix, default http://localhost:8080/] [hits per caller, default 10]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace LanriNor.SoldaRex.Tax.Stubs {

    public static class Program {

        public static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
            int hitsPerCaller = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 10;
            using (TaxService service = new TaxService(prefix, hitsPerCaller)) {
                service.Start();
                Console.WriteLine("Tax service stand-in on " + prefix + ", " + hitsPerCaller + " hits per caller");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    public class TaxService : IDisposable {

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        // The namespaces of the proxy's attributes: www for the operations and their results, ws
        // for the headers and for GetRemainingHits.
        private static readonly XNamespace Www = "http://www.strikeiron.com";

        private static readonly XNamespace Ws = "http://ws.strikeiron.com";

        private const int Found = 200, NotFound = 301, Invalid = 401;

        private static readonly Dictionary<int, string> Descriptions = new Dictionary<int, string> {
            { Found, "Found" }, { NotFound, "Not found" }, { Invalid, "Invalid input" } };

        // The codes each operation can return, as GetStatusCodes and GetStatusCodesForMethod give them.
        private static readonly Dictionary<string, int[]> StatusCodes = new Dictionary<string, int[]> {
            { "GetTaxRateUS", new[] { Found, NotFound, Invalid } },
            { "GetTaxRateCanada", new[] { Found, NotFound, Invalid } },
            { "GetStatusCodesForMethod", new[] { Found, NotFound } },
            { "GetStatusCodes", new[] { Found } },
            { "GetServiceInfo", new[] { Found } } };

        private readonly HttpListener listener = new HttpListener();

        private readonly int hitsPerCaller;

        // Only the one thread that serves the requests reads and writes it.
        private readonly Dictionary<string, int> hitsByCaller = new Dictionary<string, int>();

        private readonly Dictionary<string, string[]> zipCodes = new Dictionary<string, string[]>();

        private readonly Dictionary<string, string[]> provinces = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public TaxService(string prefix, int hitsPerCaller) {
            this.hitsPerCaller = hitsPerCaller;
            listener.Prefixes.Add(prefix);
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.txt"))) {
                string[] fields = line.Split('|');
                if (fields[0] == "US") {
                    zipCodes.Add(fields[1], fields.Skip(2).ToArray());
                }
                else if (fields[0] == "CA") {
                    provinces.Add(fields[1], fields.Skip(2).ToArray());
                }
            }
        }

        public void Start() {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() {
            listener.Close();
        }

        private void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                }
                catch (Exception) {
                    return;
                }
                try {
                    Answer(context);
                }
                catch (Exception e) {
                    Console.Error.WriteLine(e);
                }
                finally {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context) {
            XElement envelope = XDocument.Load(context.Request.InputStream).Root;
            XElement call = envelope.Element(Soap + "Body").Elements().First();
            XElement license = envelope.Elements(Soap + "Header").Elements(Ws + "LicenseInfo").FirstOrDefault();
            string caller = license == null ? null
                : (string)license.Elements(Ws + "UnregisteredUser").Elements(Ws + "EmailAddress").FirstOrDefault()
                    ?? (string)license.Elements(Ws + "RegisteredUser").Elements(Ws + "UserID").FirstOrDefault();
            if (string.IsNullOrEmpty(caller)) {
                Fault(context, "A LicenseInfo header naming a caller is required.");
                return;
            }
            string method = call.Name.LocalName;
            if (call.Name != Ws + "GetRemainingHits" && !(call.Name.Namespace == Www && StatusCodes.ContainsKey(method))) {
                Fault(context, "Unknown operation " + call.Name + ".");
                return;
            }
            int remainingHits;
            if (!hitsByCaller.TryGetValue(caller, out remainingHits)) {
                remainingHits = hitsPerCaller;
            }
            if (method == "GetTaxRateUS" || method == "GetTaxRateCanada") {
                if (remainingHits <= 0) {
                    Fault(context, "No hits are left for " + caller + ".");
                    return;
                }
                remainingHits--;
            }
            hitsByCaller[caller] = remainingHits;
            string argument = (string)call.Elements().FirstOrDefault();
            object[] output = null;
            switch (method) {
                case "GetTaxRateUS":
                    output = Lookup(argument, "^[0-9]{5}\\z", zipCodes, row => new[] {
                        new XElement(Www + "State", row[0]), new XElement(Www + "City", row[1]), new XElement(Www + "TotalSalesTax", row[2]) });
                    break;
                case "GetTaxRateCanada":
                    output = Lookup(argument, "^[A-Za-z]{2}\\z", provinces, row => new[] { new XElement(Www + "Province", argument.ToUpperInvariant()),
                        new XElement(Www + "GST", row[0]), new XElement(Www + "PST", row[1]), new XElement(Www + "HST", row[2]) });
                    break;
                case "GetStatusCodesForMethod":
                    output = StatusCodes.ContainsKey(argument ?? "")
                        ? Output(Found, new XElement(Www + "ServiceResult", MethodStatus(argument)))
                        : Output(NotFound, null);
                    break;
                case "GetStatusCodes":
                    output = Output(Found, new XElement(Www + "ServiceResult", new XElement(Www + "Results",
                        StatusCodes.Keys.Select(name => new XElement(Www + "MethodStatusRecord", MethodStatus(name))))));
                    break;
                case "GetServiceInfo":
                    output = Output(Found, new XElement(Www + "ServiceResult", new XElement(Www + "Results",
                        Info("Name", "Tax rate service stand-in"),
                        Info("ZIPCodes", zipCodes.Count.ToString(CultureInfo.InvariantCulture)),
                        Info("Provinces", provinces.Count.ToString(CultureInfo.InvariantCulture)))));
                    break;
            }
            Send(context, 200, new XElement(Soap + "Header",
                    new XElement(Ws + "SubscriptionInfo", new XElement(Ws + "RemainingHits", remainingHits))),
                new XElement(Soap + "Body", new XElement(call.Name + "Response", output == null ? null : new XElement(call.Name + "Result", output))));
        }

        // A rate lookup: invalid input unless the key matches the pattern, else found or not found in the table.
        private static object[] Lookup(string key, string pattern, Dictionary<string, string[]> table, Func<string[], XElement[]> result) {
            string[] row;
            if (key == null || !Regex.IsMatch(key, pattern)) {
                return Output(Invalid, null);
            }
            if (!table.TryGetValue(key, out row)) {
                return Output(NotFound, null);
            }
            return Output(Found, new XElement(Www + "ServiceResult", result(row)));
        }

        // The content of a MethodStatusRecord: the statuses in the Results of its base, then its name.
        private static object[] MethodStatus(string method) {
            return new object[] {
                new XElement(Www + "Results", StatusCodes[method].Select(code => new XElement(Www + "SIWsStatus", Status(code).Elements()))),
                new XElement(Www + "MethodName", method) };
        }

        private static XElement Info(string key, string value) {
            return new XElement(Www + "ServiceInfoRecord", new XElement(Www + "InfoKey", key), new XElement(Www + "InfoValue", value));
        }

        // The content of an operation's Result element.
        private static object[] Output(int code, XElement serviceResult) {
            return new object[] { Status(code), serviceResult };
        }

        private static XElement Status(int code) {
            return new XElement(Www + "ServiceStatus",
                new XElement(Www + "StatusNbr", code), new XElement(Www + "StatusDescription", Descriptions[code]));
        }

        private static void Fault(HttpListenerContext context, string reason) {
            Send(context, 500, new XElement(Soap + "Body", new XElement(Soap + "Fault",
                new XElement("faultcode", "soap:Client"), new XElement("faultstring", reason))));
        }

        private static void Send(HttpListenerContext context, int httpStatus, params XElement[] parts) {
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), parts);
            MemoryStream body = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                envelope.WriteTo(writer);
            }
            context.Response.StatusCode = httpStatus;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
        }
    }
}
