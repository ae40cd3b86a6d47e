// Stand-in for the Elloha channel manager's OTA 2012B endpoint, which can't be reached from here.
// An HttpListener on the given prefix that checks the POS login and password, stores the
// inventory it is sent, lists a hotel's undelivered reservations from its reservations file and
// marks delivered the ones it is told were received. It reads requests by OTA local names with
// LINQ to XML and answers in the OTA 2012B namespace.
// Start: dotnet run --project stubs/EllohaStub -- <prefix> <login> <password> <reservations.xml>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs
{
    public record InventoryRun(string Hotel, string Code, string Start, string End, int Count);

    public class EllohaStub : IDisposable
    {
        static readonly XNamespace Ota = "http://www.opentravel.org/OTA/2012B";

        readonly HttpListener listener = new HttpListener();
        readonly string login, password;
        readonly XElement hotels;
        readonly HashSet<XElement> delivered = new HashSet<XElement>();

        /// <summary> Every inventory run received, in order. </summary>
        public readonly List<InventoryRun> Runs = new List<InventoryRun>();

        /// <summary> The count stored for each hotel, room code and date. </summary>
        public readonly Dictionary<(string Hotel, string Code, DateTime Date), int> Counts = new Dictionary<(string, string, DateTime), int>();

        public static void Main(string[] args)
        {
            using (new EllohaStub(args[0], args[1], args[2], args[3]))
            {
                Console.WriteLine("Elloha stand-in listening on " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public EllohaStub(string prefix, string login, string password, string reservationsFile)
        {
            this.login = login;
            this.password = password;
            hotels = XElement.Load(reservationsFile);
            foreach (var element in hotels.DescendantsAndSelf())
                element.Name = Ota + element.Name.LocalName;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // the listener was closed
                XElement request;
                using (var reader = new StreamReader(context.Request.InputStream))
                    request = XElement.Parse(reader.ReadToEnd());
                var reply = Encoding.UTF8.GetBytes(Answer(request).ToString());
                context.Response.ContentType = "text/xml; charset=UTF-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        XElement Answer(XElement request)
        {
            var name = request.Name.LocalName;
            var reply = new XElement(Ota + (name == "OTA_ReadRQ" ? "OTA_ResRetrieveRS" : name.Replace("RQ", "RS")), request.Attribute("EchoToken"));
            var errors = new List<string>();
            var content = new List<XElement>();
            var requestor = Find(request, "RequestorID").FirstOrDefault();
            var unknownHotels = request.Descendants().Select(e => (string)e.Attribute("HotelCode")).Where(c => c != null && Hotel(c) == null);
            if (requestor == null || (string)requestor.Attribute("ID") != login || (string)requestor.Attribute("MessagePassword") != password)
                errors.Add("Invalid login or password.");
            else if (unknownHotels.Any())
                errors.Add("Unknown hotel code " + unknownHotels.First() + ".");
            else if (name == "OTA_HotelInvCountNotifRQ")
                StoreInventory(request);
            else if (name == "OTA_ReadRQ")
                content.Add(ReservationsList(Find(request, "HotelReadRequest").First()));
            else if (name == "OTA_HotelResNotifRQ")
                errors.AddRange(MarkDelivered(request));
            else
                errors.Add("Unknown message " + name + ".");

            if (errors.Any())
                reply.Add(new XElement(Ota + "Errors", errors.Select(e => new XElement(Ota + "Error", e))));
            else
                reply.Add(new XElement(Ota + "Success"), content);
            return reply;
        }

        void StoreInventory(XElement request)
        {
            var hotel = (string)Find(request, "Inventories").First().Attribute("HotelCode");
            foreach (var inventory in Find(request, "Inventory"))
            {
                var control = Find(inventory, "StatusApplicationControl").First();
                var run = new InventoryRun(hotel, (string)control.Attribute("InvCode"), (string)control.Attribute("Start"), (string)control.Attribute("End"), (int)Find(inventory, "InvCount").First().Attribute("Count"));
                for (var day = DateTime.Parse(run.Start, CultureInfo.InvariantCulture); day <= DateTime.Parse(run.End, CultureInfo.InvariantCulture); day = day.AddDays(1))
                    Counts[(hotel, run.Code, day)] = run.Count;
                Runs.Add(run);
                Console.WriteLine(run);
            }
        }

        XElement ReservationsList(XElement hotelReadRequest)
        {
            var undeliveredOnly = Find(hotelReadRequest, "SelectionCriteria").Any(c => (string)c.Attribute("SelectionType") == "Undelivered");
            var reservations = Hotel((string)hotelReadRequest.Attribute("HotelCode")).Elements(Ota + "HotelReservation");
            return new XElement(Ota + "ReservationsList", reservations.Where(r => !undeliveredOnly || !delivered.Contains(r)));
        }

        IEnumerable<string> MarkDelivered(XElement request)
        {
            var errors = new List<string>();
            foreach (var reservation in Find(request, "HotelReservation").Where(r => (string)r.Attribute("ResStatus") == "Commit"))
            {
                var hotel = Hotel(Find(reservation, "BasicPropertyInfo").Select(b => (string)b.Attribute("HotelCode")).FirstOrDefault());
                foreach (var id in Find(reservation, "UniqueID").Select(u => (string)u.Attribute("ID")))
                {
                    var held = hotel?.Elements(Ota + "HotelReservation").FirstOrDefault(r => Find(r, "HotelReservationID").Any(i => (string)i.Attribute("ResID_Value") == id));
                    if (held == null)
                        errors.Add("Unknown reservation id " + id + ".");
                    else
                        delivered.Add(held);
                }
            }
            return errors;
        }

        XElement Hotel(string code) => hotels.Elements(Ota + "Hotel").FirstOrDefault(h => (string)h.Attribute("HotelCode") == code);

        static IEnumerable<XElement> Find(XElement element, string localName) => element.Descendants().Where(e => e.Name.LocalName == localName);
    }
}
