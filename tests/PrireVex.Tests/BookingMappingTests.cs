/*
 * Checks what BookingMappingHelper.Convert makes of OTA HotelReservation elements, using xUnit
 * facts and one theory. Each case first builds a HotelReservationType with XmlSerializer, either
 * from one of hotel H1's reservations in reservations.xml under the test's base directory or from
 * a small reservation parsed inline. The result of Convert is then compared field by field.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Elloha;
using Xunit;

namespace PrireVex.Tests
{
    /// <summary>
    /// The rules of BookingMappingHelper.Convert, on the Elloha stand-in's reservations for hotel H1
    /// (0: a Book, 1: a Modify from elloha, 2: a Cancel without room stays) and on small reservations.
    /// </summary>
    public class BookingMappingTests
    {
        [Fact]
        public void TouristTaxIsTakenOffTheTotalAndEmptyRatePlanStaysAndServicesBecomeExtras()
        {
            var booking = BookingMappingHelper.Convert(FromFile(0));

            // Expects the 13.20 tax to come off the 703.20 total, leaving 690.00.
            Assert.Equal(703.20m - 13.20m, booking.totalAmount);
            var room = Assert.Single(booking.rooms);
            Assert.Equal("DBL", room.id);
            // The two PARK services at 10 each are merged; the stay with the empty-GUID rate plan gives no units, so 1 at 60.
            Assert.Equal(new[] { ("PARK", 3, 10m), ("BRK", 1, 60m) }, room.extras.Select(e => (e.extraCode, e.quantity, e.unitPrice)));
        }

        [Fact]
        public void AgeCodesMapToRangesAndDistinctCommentsAreJoined()
        {
            var book = BookingMappingHelper.Convert(FromFile(0));
            var modify = BookingMappingHelper.Convert(FromFile(1));

            // One range is expected per guest, in guest order: 0 for the first three and 1 for the
            // fourth, with paxCount counting all four.
            Assert.Equal(new[] { 0, 0, 0, 1 }, book.rooms[0].guests.Select(g => g.ageRange));
            Assert.Equal(4, book.paxCount);
            Assert.Equal(new[] { 0, 2 }, modify.rooms[0].guests.Select(g => g.ageRange));
            // Joined with Environment.NewLine, so the expected text follows the running platform's
            // line ending.
            Assert.Equal(string.Join(Environment.NewLine, "Cot needed", "Quiet room", "Late arrival"), book.customer.comment);
        }

        [Fact]
        public void CancelWithoutRoomStaysStillGivesOneRoomWithTheBookingId()
        {
            var booking = BookingMappingHelper.Convert(FromFile(2));

            var room = Assert.Single(booking.rooms);
            // The tuple compares the room's uniqueId and status in one assertion.
            Assert.Equal(("BK-0999", B2011GetBookingResponse.ActionList.Cancel), (room.uniqueId, room.status));
        }

        /// <summary>
        /// First row: the origin equals the first ResID_Source, and the other source has EX-1,
        /// which wins. Second row: the other source's value is empty, so the origin's own EL-1 is
        /// expected. Third row: the origin matches no ResID_Source, and EX-1 from the second source
        /// is expected.
        /// </summary>
        [Theory]
        [InlineData("elloha", "<HotelReservationID ResID_Value='EL-1' ResID_Source='elloha'/><HotelReservationID ResID_Value='EX-1' ResID_Source='Expedia'/>", "EX-1")]
        [InlineData("elloha", "<HotelReservationID ResID_Value='EL-1' ResID_Source='elloha'/><HotelReservationID ResID_Value='' ResID_Source='Expedia'/>", "EL-1")]
        [InlineData("Booking.com", "<HotelReservationID ResID_Value='EL-1' ResID_Source='elloha'/><HotelReservationID ResID_Value='EX-1' ResID_Source='Expedia'/>", "EX-1")]
        public void DistributorIdFallsBackFromAnotherSourceToTheOriginsOwnIdToAnyNonEllohaId(string origin, string ids, string distributorId)
        {
            // The XML carries only the booking channel name and the reservation ids. Like the
            // file's elements, it uses no namespace.
            var reservation = Deserialize(XElement.Parse("<HotelReservation><POS><Source><BookingChannel><CompanyName Code='1'>" + origin
                + "</CompanyName></BookingChannel></Source></POS><ResGlobalInfo><HotelReservationIDs>" + ids + "</HotelReservationIDs></ResGlobalInfo></HotelReservation>"));

            Assert.Equal(distributorId, BookingMappingHelper.Convert(reservation).distributorId);
        }

        /// <summary>
        /// Reloads the file on each call. Single throws unless exactly one hotel H1 exists, and
        /// ElementAt throws if the zero-based index is past the end.
        /// </summary>
        static HotelReservationType FromFile(int index)
        {
            var hotel = XElement.Load(Path.Combine(AppContext.BaseDirectory, "reservations.xml")).Elements("Hotel").Single(h => (string)h.Attribute("HotelCode") == "H1");
            return Deserialize(hotel.Elements("HotelReservation").ElementAt(index));
        }

        static HotelReservationType Deserialize(XElement reservation)
        {
            // The root override lets an element named HotelReservation be read as a
            // HotelReservationType.
            var serializer = new XmlSerializer(typeof(HotelReservationType), new XmlRootAttribute("HotelReservation"));
            return (HotelReservationType)serializer.Deserialize(reservation.CreateReader());
        }
    }
}
