// The library's short example: run it while the stand-in manager API runs (see the README).
using System;
using Framework.Configuration;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("MachinePCMCoach (central): {0}", ConfiguredSettings.MachinePCMCoach);
            Console.WriteLine("PortPCMSvc (central): {0}", ConfiguredSettings.PortPCMSvc);
            // The quotes around the value keep an empty string visible; empty is the DBServerPCM
            // default in Settings when the host's app.config sets none.
            Console.WriteLine("DBServerPCM (local default): \"{0}\"", ConfiguredSettings.DBServerPCM);
            Console.WriteLine("Country: {0}", ConfiguredSettings.Country);

            // Register runs before the Get below, so that Get can see the Product value this
            // process has just registered as "Example".
            ServiceConfiguration.Register(SharedSettingTypes.Product, "Example");
            Console.WriteLine("Product registered by {0}: {1}", ServiceConfiguration.CurrentProcess,
                ServiceConfiguration.Get(SharedSettingTypes.Product, "(not registered)"));
        }
    }
}
