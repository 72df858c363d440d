// The stand-in for the central configuration service ("manager API"): starts ManagerApiService on
// http://localhost/managerapi with the settings of a data file, and serves until stopped with Ctrl+C.
using System;
using System.Threading;

namespace ManagerApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The one argument is the data file's path, such as stubs/ManagerApi/settings.txt.
            var dataFile = args[0];
            var service = new ManagerApiService();
            service.Load(dataFile);
            service.Start();
            Console.WriteLine("Stand-in manager API on {0} with {1} central and {2} registered settings from {3}; Ctrl+C stops it.",
                ManagerApiService.Address, service.Central.Count, service.Registered.Count, dataFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
