// Prints the tax rates of ZIP codes and provinces, then the caller's remaining hits.
// Usage: mono TaxRates.exe <e-mail address> <ZIP code or province>...
using System;
using System.Linq;
using System.Web.Services.Protocols;
using LanriNor.SoldaRex.Tax.TaxDataBasic;

namespace LanriNor.SoldaRex.Tax.Example {

    public static class Program {

        public static void Main(string[] args) {
            TaxDataBasic.TaxDataBasic service = new TaxDataBasic.TaxDataBasic();
            // The first argument names the caller in the LicenseInfo header of every call, and all
            // further arguments are codes to look up; with no arguments at all, args[0] throws
            // before any call is made.
            service.LicenseInfoValue = new LicenseInfo { UnregisteredUser = new UnregisteredUser { EmailAddress = args[0] } };
            try {
                for (int i = 1; i < args.Length; i++) {
                    // Exactly five ASCII digits, such as "10001", select the US lookup; anything
                    // else, such as "ON" or "1234", goes to the Canada lookup.
                    if (args[i].Length == 5 && args[i].All(c => c >= '0' && c <= '9')) {
                        SIWsOutputOfTaxRateUSAData us = service.GetTaxRateUS(args[i]);
                        Console.Write(args[i] + ": " + us.ServiceStatus.StatusNbr + " " + us.ServiceStatus.StatusDescription);
                        // A reply can carry a status without a result, and then only the status is
                        // printed on that line.
                        if (us.ServiceResult != null) {
                            Console.Write(", " + us.ServiceResult.City + ", " + us.ServiceResult.State + ", total " + us.ServiceResult.TotalSalesTax + "%");
                        }
                    }
                    else {
                        SIWsOutputOfTaxRateCanadaData canada = service.GetTaxRateCanada(args[i]);
                        Console.Write(args[i] + ": " + canada.ServiceStatus.StatusNbr + " " + canada.ServiceStatus.StatusDescription);
                        if (canada.ServiceResult != null) {
                            Console.Write(", GST " + canada.ServiceResult.GST + "%, PST " + canada.ServiceResult.PST + "%, HST " + canada.ServiceResult.HST + "%");
                        }
                    }
                    Console.WriteLine();
                }
                // The return value is not used: the remaining hits are read from
                // SubscriptionInfoValue, which the reply's header fills.
                service.GetRemainingHits();
                Console.WriteLine("Remaining hits: " + service.SubscriptionInfoValue.RemainingHits);
            }
            catch (SoapException e) {
                Console.WriteLine("SOAP fault: " + e.Message);
            }
        }
    }
}
