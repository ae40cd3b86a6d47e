/*
 * Drives PrireVexProxy's UpdateInventory, GetBooking and ConfirmBooking over HTTP against an
 * EllohaStub, then checks the XML each call returns and what the stub recorded. xUnit creates a
 * new instance for every test, so each test gets its own port and a stub whose Runs and delivered
 * reservations start empty. The stub is closed in Dispose. Failures pulls the failure elements out
 * of any reply, and GetBooking reads a booking reply into B2011GetBookingResponse.message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Xml.Serialization;
using PrireVex;
using Stubs;
using Xunit;

namespace PrireVex.Tests
{
    /// <summary>
    /// Calls PrireVexProxy as the PMS does, against the Elloha stand-in started on a free
    /// loopback port with its own reservations file.
    /// </summary>
    public class ProxyTests : IDisposable
    {
        /// <summary>
        /// These are the login and password the stub is started with in the constructor. Any other
        /// password makes the stub answer "Invalid login or password.".
        /// </summary>
        const string Auth = "<authentication login=\"demo\" password=\"secret\"/>";
        /// <summary>
        /// FreePort runs once per instance. The trailing slash is required of HttpListener
        /// prefixes.
        /// </summary>
        readonly string url = "http://127.0.0.1:" + FreePort() + "/demo/";
        readonly IPrireVexProxy proxy = new PrireVexProxy();
        readonly EllohaStub stub;

        public ProxyTests()
        {
            // The stub loads its reservations and listens before the test body runs. Its delivered
            // set lives only in memory, so a confirmation made in one test can't reach another.
            stub = new EllohaStub(url, "demo", "secret", Path.Combine(AppContext.BaseDirectory, "reservations.xml"));
        }

        /// <summary>
        /// Closing the listener makes GetContext throw on the stub's thread, and that thread then
        /// returns.
        /// </summary>
        public void Dispose() => stub.Dispose();

        [Fact]
        public void UpdateInventorySendsOneRunPerStretchOfDaysWithTheSameCount()
        {
            // An empty host and port 0 are passed here, where
            // ConfirmBookingStopsTheConfirmedBookingComingBack passes a proxy host and port. Room
            // B's days sorted are the 1st, 2nd and 3rd at 3, the 4th at 2 and the 6th at 2. That
            // gives runs 1–3, 4, and 6 on its own, because the 5th is absent even though its
            // neighbour's count matches. Room A is expected before B even though it is sent after.
            var result = proxy.UpdateInventory(url, "", 0, 10000, "<message>" + Auth + "<inventoryUpdate hotelId=\"H1\">"
                + "<room id=\"B\"><inventory><availability date=\"2027-01-06\" quantity=\"2\"/><availability date=\"2027-01-01\" quantity=\"3\"/>"
                + "<availability date=\"2027-01-04\" quantity=\"2\"/><availability date=\"2027-01-03\" quantity=\"3\"/><availability date=\"2027-01-02\" quantity=\"3\"/></inventory></room>"
                + "<room id=\"A\"><inventory><availability date=\"2027-01-01\" quantity=\"1\"/></inventory></room></inventoryUpdate></message>");

            Assert.Empty(Failures(result));
            // The stub appends to Runs in the order it reads Inventory elements, so this also
            // checks the order in which the runs reach it.
            Assert.Equal(new[]
            {
                new InventoryRun("H1", "A", "2027-01-01", "2027-01-01", 1),
                new InventoryRun("H1", "B", "2027-01-01", "2027-01-03", 3),
                new InventoryRun("H1", "B", "2027-01-04", "2027-01-04", 2),
                new InventoryRun("H1", "B", "2027-01-06", "2027-01-06", 2),
            }, stub.Runs);
        }

        [Fact]
        public void GetBookingReturnsTheAskedHotelsBookingsMapped()
        {
            var result = GetBooking();

            Assert.Null(result.failure);
            var bookings = Assert.Single(result.bookings);
            Assert.Equal("H1", bookings.hotelId);
            // All three reservations are expected in file order, because none has been marked
            // delivered in this instance's stub.
            Assert.Equal(new[] { "BK-1001", "EL-2002", "BK-0999" }, bookings.booking.Select(b => b.id));
            Assert.Equal(new[] { B2011GetBookingResponse.ActionList.Create, B2011GetBookingResponse.ActionList.Modify, B2011GetBookingResponse.ActionList.Cancel }, bookings.booking.Select(b => b.action));
            var customer = bookings.booking[0].customer;
            Assert.Equal(("Claire", "Martin", "claire.martin@example.com", "Lyon"), (customer.firstName, customer.lastName, customer.contact.email, customer.contact.address.city));
            var room = Assert.Single(bookings.booking[0].rooms);
            var stay = Assert.Single(room.stays);
            // 600 over the nights of the 3rd to the 6th (14:00 to 11:00) and 2 units.
            Assert.Equal(("DBL", "BK-1001", "2027-03-03", "2027-03-06", "BAR", 2, 100m), (room.id, room.uniqueId, stay.from, stay.to, stay.rateCode, stay.quantity, stay.unitPrice));
        }

        [Fact]
        public void ConfirmBookingStopsTheConfirmedBookingComingBack()
        {
            // Sent through the stand-in as the proxy, to an address where nothing listens.
            var result = proxy.ConfirmBooking("http://127.0.0.1:" + FreePort() + "/demo/", "127.0.0.1", new Uri(url).Port, 10000, "<message>" + Auth + "<bookingConfirmations hotelId=\"H1\"><bookingConfirmation uniqueId=\"BK-1001\"/></bookingConfirmations></message>");

            Assert.Empty(Failures(result));
            // The stub marks a reservation delivered only when it is sent with ResStatus Commit
            // and its id matches a HotelReservationID of the hotel. After that, BK-1001 drops out
            // of this list.
            Assert.Equal(new[] { "EL-2002", "BK-0999" }, GetBooking().bookings[0].booking.Select(b => b.id));
        }

        [Fact]
        public void ChannelErrorsComeBackAsFailuresWithoutType()
        {
            const string wrongAuth = "<authentication login=\"demo\" password=\"wrong\"/>";
            var updateInventory = proxy.UpdateInventory(url, "", 0, 10000, "<message>" + wrongAuth + "<inventoryUpdate hotelId=\"H1\"><room id=\"A\"><inventory><availability date=\"2027-01-01\" quantity=\"1\"/></inventory></room></inventoryUpdate></message>");
            var getBooking = proxy.GetBooking(url, "", 0, 10000, "<message>" + wrongAuth + "<bookings hotelId=\"H1\"/></message>");
            var confirmBooking = proxy.ConfirmBooking(url, "", 0, 10000, "<message>" + Auth + "<bookingConfirmations hotelId=\"H1\"><bookingConfirmation uniqueId=\"XX-1\"/></bookingConfirmations></message>");

            // The first two requests fail the stub's login check. The third passes it but names no
            // HotelReservationID held for H1. Stub errors are expected with a null type, unlike
            // the PROXY type of the local faults below.
            Assert.Equal((null, "Invalid login or password."), Assert.Single(Failures(updateInventory)));
            Assert.Equal((null, "Invalid login or password."), Assert.Single(Failures(getBooking)));
            Assert.Equal((null, "Unknown reservation id XX-1."), Assert.Single(Failures(confirmBooking)));
        }

        [Fact]
        public void LocalFaultsComeBackAsOneProxyFailure()
        {
            // The body lacks the message root.
            var notTheExpectedXml = proxy.GetBooking(url, "", 0, 10000, "<bookings hotelId=\"H1\"/>");
            // The bookingConfirmations element holds no bookingConfirmation, and the proxy's own
            // PROXY failure is expected.
            var noConfirmation = proxy.ConfirmBooking(url, "", 0, 10000, "<message>" + Auth + "<bookingConfirmations hotelId=\"H1\"/></message>");
            // Uses a freshly found free port on which nothing listens.
            var nothingListening = proxy.UpdateInventory("http://127.0.0.1:" + FreePort() + "/demo/", "", 0, 10000, "<message>" + Auth + "<inventoryUpdate hotelId=\"H1\"><room id=\"A\"><inventory><availability date=\"2027-01-01\" quantity=\"1\"/></inventory></room></inventoryUpdate></message>");

            // For the first and third cases only the type is compared, and their messages are not
            // pinned.
            Assert.Equal("PROXY", Assert.Single(Failures(notTheExpectedXml)).type);
            Assert.Equal(("PROXY", "No bookingConfirmation found."), Assert.Single(Failures(noConfirmation)));
            Assert.Equal("PROXY", Assert.Single(Failures(nothingListening)).type);
        }

        B2011GetBookingResponse.message GetBooking()
        {
            var xml = proxy.GetBooking(url, "", 0, 10000, "<message>" + Auth + "<bookings hotelId=\"H1\"/></message>");
            // A reply that doesn't fit B2011GetBookingResponse.message makes XmlSerializer throw,
            // which fails the test.
            return (B2011GetBookingResponse.message)new XmlSerializer(typeof(B2011GetBookingResponse.message)).Deserialize(new StringReader(xml));
        }

        static (string type, string message)[] Failures(string xml) =>
            XElement.Parse(xml).Elements("failure").Select(f => ((string)f.Attribute("type"), (string)f.Attribute("message"))).ToArray();

        static int FreePort()
        {
            // Port 0 makes the system pick an unused loopback port. The listener is stopped at
            // once so that HttpListener can bind the port afterwards.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
