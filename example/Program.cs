/*
 * Command-line host that initializes an ABP application rooted at the water consumption domain
 * module and prints each loaded module's type. It then builds one client from the arguments and
 * checks it against its data annotations. Exit code 2 means too few arguments, 1 means validation
 * failed after every message was printed, and 0 means the client was printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Volo.Abp;
using Zalvotia.Ics.WaterConsumption;
using Zalvotia.Ics.WaterConsumption.Infos;

namespace WaterConsumption.Example
{
    /// <summary>
    /// Does the host's part: starts the module in an ABP application, then makes and checks one client.
    /// Arguments: code, name, current reading.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: <code> <name> <current reading>");
                return 2;
            }
            using (var application = AbpApplicationFactory.Create<WaterConsumptionDomainModule>())
            {
                application.Initialize();
                foreach (var module in application.Modules)
                {
                    Console.WriteLine("module: " + module.Type.FullName);
                }

                // Tenant id, remark and the last argument are null. The reading is parsed with the
                // invariant culture, so "12.5" parses under any locale, while a malformed value
                // throws FormatException.
                var client = new WaterConsumptionClient(
                    Guid.NewGuid(), null, args[0], args[1],
                    double.Parse(args[2], CultureInfo.InvariantCulture), null, null);
                var errors = new List<ValidationResult>();
                // Passing true checks every property attribute, not only Required.
                if (!Validator.TryValidateObject(client, new ValidationContext(client), errors, true))
                {
                    foreach (var error in errors)
                    {
                        Console.WriteLine("invalid: " + error.ErrorMessage);
                    }
                    return 1;
                }
                Console.WriteLine($"client {client.Id}: {client.Code} '{client.Name}', current reading {client.CurrentNum}");
                // Shutdown runs only on the success path, and both returns inside the block still
                // dispose the application.
                application.Shutdown();
            }
            return 0;
        }
    }
}
