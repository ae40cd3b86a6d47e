using System;
using System.IO;
using PrireVex;

namespace PrireVexExample
{
    /// <summary>
    /// Does what the PMS does through COM: creates the proxy, calls one of its methods with the
    /// channel's url, no proxy server and the request file's XML, and prints the XML it returns.
    /// Usage: dotnet run --project example -- UpdateInventory|GetBooking|ConfirmBooking url request.xml
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            IPrireVexProxy proxy = new PrireVexProxy();
            string xml = File.ReadAllText(args[2]);
            switch (args[0])
            {
                case "UpdateInventory":
                    Console.WriteLine(proxy.UpdateInventory(args[1], "", 0, 30000, xml));
                    break;
                case "GetBooking":
                    Console.WriteLine(proxy.GetBooking(args[1], "", 0, 30000, xml));
                    break;
                case "ConfirmBooking":
                    Console.WriteLine(proxy.ConfirmBooking(args[1], "", 0, 30000, xml));
                    break;
                default:
                    Console.Error.WriteLine("Unknown method " + args[0]);
                    break;
            }
        }
    }
}
