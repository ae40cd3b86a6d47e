/*
 * Converts an Elloha hotel reservation into a B2011 booking in one pass. It fills the header
 * first: partner id and name from the first point of sale that has a booking channel, the
 * distributor and booking ids, the total with the non-inclusive "Taxe de séjour" removed, the
 * action and the date. The customer and the comments come next, then one room for each room stay.
 * A room stay whose rate plan code is the empty GUID becomes an extra instead of a room. Those
 * extras and the non-inclusive services are attached once, to the first room kept. A cancellation
 * with no room stays gets a single placeholder room.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PrireVex
{
    public static class BookingMappingHelper
    {
        public static B2011GetBookingResponse.Booking Convert(Elloha.HotelReservationType res)
        {
            var b = new B2011GetBookingResponse.Booking();
            if (res.POS != null)
            {
                // int.TryParse leaves 0 when no point of sale has a booking channel or its code is
                // not a number, so originId is then 0.
                int originalPartnerId = 0;
                int.TryParse(
                    res.POS.Where(p => p.BookingChannel != null).Select(p => p.BookingChannel.CompanyName.Code).FirstOrDefault(),
                    out originalPartnerId);
                b.originId = originalPartnerId;

                // Reads the same first booking-channel entry as the partner id above, so the name
                // and the id match.
                b.origin = res.POS.Where(p => p.BookingChannel != null).Select(p => p.BookingChannel.CompanyName.Value).FirstOrDefault();

                // For an "elloha" origin with several ids, the distributor id is the first id from
                // any other source. For example, ids elloha:E1 and partner:P9 give P9.
                if (b.origin == "elloha" && res.ResGlobalInfo.HotelReservationIDs.Length > 1)
                {
                    b.distributorId = res.ResGlobalInfo.HotelReservationIDs.Where(i => i.ResID_Source != b.origin).Select(i => i.ResID_Value).FirstOrDefault();
                }

                // Falls back to the id issued by the origin itself. For example, origin "partner"
                // with ids elloha:E1 and partner:P9 gives P9.
                if (string.IsNullOrEmpty(b.distributorId))
                {
                    b.distributorId = res.ResGlobalInfo.HotelReservationIDs.Where(i => i.ResID_Source == b.origin).Select(i => i.ResID_Value).FirstOrDefault();
                }

                if (string.IsNullOrEmpty(b.distributorId))
                {
                    // Last resort: the first id whose source is not "elloha", whatever the origin
                    // says.
                    b.distributorId = res.ResGlobalInfo.HotelReservationIDs.Where(i => i.ResID_Source != "elloha").Select(i => i.ResID_Value).FirstOrDefault();
                }
            }

            // The booking id prefers the id issued by "elloha". When there is none, the first id
            // in the list is used, whatever its source.
            b.id = res.ResGlobalInfo.HotelReservationIDs.Where(i => i.ResID_Source == "elloha").Select(i => i.ResID_Value).FirstOrDefault();
            if (string.IsNullOrEmpty(b.id))
            {
                b.id = res.ResGlobalInfo.HotelReservationIDs.Select(i => i.ResID_Value).FirstOrDefault();
            }

            if (res.ResGlobalInfo.Total != null)
            {
                // The currency is kept as a one-element array holding the total's currency code.
                b.currency = new string[] { res.ResGlobalInfo.Total.CurrencyCode };
                b.totalAmount = res.ResGlobalInfo.Total.AmountAfterTax;
                if (res.Services != null)
                {
                    // Takes out only tourist-tax services that are explicitly non-inclusive and
                    // have exactly one price with a total. For example, a total of 520 with a 20
                    // tax service gives 500. An inclusive tax, or one whose Inclusive flag is not
                    // specified, stays in the amount.
                    b.totalAmount -= res.Services.Where(s => s.ServiceInventoryCode == "Taxe de séjour" && s.Price!=null && s.Price.Length == 1 && s.InclusiveSpecified && !s.Inclusive && s.Price[0].Total != null).Sum(s => s.Price[0].Total.AmountAfterTax);
                }
            }

            b.dueAmount = 0;
            b.paidAmount = 0;

            // Any status other than Book, Modify or Cancel leaves action at its default value.
            if (res.ResStatus == "Book")
            {
                b.action = B2011GetBookingResponse.ActionList.Create;
            }
            if (res.ResStatus == "Modify")
            {
                b.action = B2011GetBookingResponse.ActionList.Modify;
            }
            if (res.ResStatus == "Cancel")
            {
                b.action = B2011GetBookingResponse.ActionList.Cancel;
            }

            if (res.LastModifyDateTimeSpecified)
            {
                // Only the whole seconds are written, with no fraction and no offset.
                b.date = res.LastModifyDateTime.ToString("yyyy-MM-ddTHH:mm:ss");
            }

            // The customer object is always created, even when no guest profile is found.
            b.customer = new B2011GetBookingResponse.BookingCustomer();

            Elloha.ProfilesTypeProfileInfo customer = null;
            if (res.ResGuests != null)
            {
                Elloha.ResGuestType rgt = res.ResGuests.FirstOrDefault();
                if (rgt != null)
                {
                    // The customer profile is the first profile of the first guest. Any other
                    // guests or profiles are ignored.
                    customer = rgt.Profiles.FirstOrDefault();
                }
            }

            if (customer != null)
            {
                if (customer.Profile.Customer.PersonName != null && customer.Profile.Customer.PersonName.Any())
                {
                    if (customer.Profile.Customer.PersonName[0].GivenName != null && customer.Profile.Customer.PersonName[0].GivenName.Any())
                    {
                        b.customer.firstName = customer.Profile.Customer.PersonName[0].GivenName[0];
                    }
                    b.customer.lastName = customer.Profile.Customer.PersonName[0].Surname;
                }

                // Once a profile exists, the contact and address objects are always created, even
                // if they stay empty.
                b.customer.contact = new B2011GetBookingResponse.BookingCustomerContact();
                if (customer.Profile.Customer.Telephone != null && customer.Profile.Customer.Telephone.Any())
                {
                    b.customer.contact.phone = customer.Profile.Customer.Telephone[0].PhoneNumber;
                }

                if (customer.Profile.Customer.Email != null && customer.Profile.Customer.Email.Any())
                {
                    b.customer.contact.email = customer.Profile.Customer.Email[0].Value;
                }

                b.customer.contact.address = new B2011GetBookingResponse.BookingCustomerContactAddress();
                if (customer.Profile.Customer.Address != null && customer.Profile.Customer.Address.Any())
                {
                    if (customer.Profile.Customer.Address[0].AddressLine != null)
                    {
                        // Several address lines are joined into one value, one line each.
                        b.customer.contact.address.Value = string.Join(Environment.NewLine, customer.Profile.Customer.Address[0].AddressLine);
                    }
                    b.customer.contact.address.city = customer.Profile.Customer.Address[0].CityName;
                    b.customer.contact.address.postalCode = customer.Profile.Customer.Address[0].PostalCode;

                    if (customer.Profile.Customer.Address[0].CountryName != null)
                    {
                        b.customer.contact.address.country = customer.Profile.Customer.Address[0].CountryName.Code;
                    }
                }
            }

            if (res.ResGlobalInfo.Comments != null)
            {
                // Only plain text items are read from the booking-level comments. Other kinds of
                // comment item are dropped, and duplicate texts are kept once.
                b.customer.comment = string.Join(Environment.NewLine, res.ResGlobalInfo.Comments.SelectMany(s => s.Items.Where(t => t is Elloha.FormattedTextTextType).Select(t => ((Elloha.FormattedTextTextType)t).Value)).Distinct().ToArray());
            }

            if (res.RoomStays != null)
            {
                // Room-stay comment texts are gathered and deduplicated among themselves. They are
                // then placed after the booking-level comment, so a text found in both places
                // appears twice.
                string cc = string.Join(Environment.NewLine, res.RoomStays.Where(r=>r.Comments!=null).SelectMany(r=>r.Comments).SelectMany(s => s.Items.Where(t => t is Elloha.FormattedTextTextType).Select(t => ((Elloha.FormattedTextTextType)t).Value)).Distinct().ToArray());
                if (!string.IsNullOrEmpty(b.customer.comment))
                {
                    b.customer.comment = string.Join(Environment.NewLine, b.customer.comment, cc);
                }
                else
                {
                    b.customer.comment = cc;
                }
            }

            // Makes sure the extras are built only once and attached to a single room.
            var extraOk = false;
            var rooms = new List<B2011GetBookingResponse.BookingRoom>();
            if (res.RoomStays != null)
            {
                foreach (Elloha.RoomStaysTypeRoomStay rs in res.RoomStays)
                {
                    var room = new B2011GetBookingResponse.BookingRoom();

                    // Each room takes the booking's action as its status.
                    room.status = b.action;
                    // Only the first room that is kept carries the booking id; a stay skipped below
                    // for having the empty-GUID rate code leaves it to the next one.
                    if (!rooms.Any())
                    {
                        // Le premier est chargé de la réservation globale
                        room.uniqueId = b.id;
                    }

                    // The room id is the code of the stay's first room type.
                    room.id = rs.RoomTypes.Select(s => s.RoomTypeCode).FirstOrDefault();

                    var stays = new List<B2011GetBookingResponse.BookingRoomStay>();
                    var stay = new B2011GetBookingResponse.BookingRoomStay();
                    // Only the first 19 characters are parsed, so any fraction or offset is
                    // dropped. A shorter string throws ArgumentOutOfRangeException.
                    var arrival = DateTime.ParseExact(rs.TimeSpan.Start.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    var depart = DateTime.ParseExact(rs.TimeSpan.End.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    stay.from = arrival.ToString("yyyy-MM-dd");
                    stay.to = depart.ToString("yyyy-MM-dd");
                    stay.rateCode = rs.RatePlans.Select(s => s.RatePlanCode).FirstOrDefault();
                    // A stay with the empty-GUID rate code is skipped as a room and turned into an
                    // extra in the loop further down.
                    if (stay.rateCode == System.Guid.Empty.ToString())
                    {
                        continue;
                    }
                    int q = 0;
                    int.TryParse(rs.RoomTypes.Select(s => s.NumberOfUnits).FirstOrDefault(), out q);
                    stay.quantity = q == 0 ? 1 : q;
                    // Counts the nights from the dates alone, ignoring the times. A stay that
                    // arrives and leaves on the same date gives 0, and the division below then
                    // throws DivideByZeroException.
                    var numDays = (int)Math.Floor((depart.Date - arrival.Date).TotalDays);
                    // The per-night, per-unit price is the stay total divided by nights and then
                    // by units. For example, 300 over 3 nights and 2 units gives 50. Missing,
                    // unparsable or 0 units count as 1.
                    stay.unitPrice = rs.Total.AmountAfterTax / numDays / stay.quantity;

                    stays.Add(stay);
                    // Each room carries exactly one stay.
                    room.stays = stays.ToArray();

                    // Only the first room that gets this far receives the extras. Later rooms are
                    // left without them.
                    if (!extraOk)
                    {
                        var extras = new List<B2011GetBookingResponse.BookingRoomExtra>();
                        if (res.Services != null)
                        {
                            foreach (Elloha.ServiceType service in res.Services)
                            {
                                // Keeps services that are explicitly non-inclusive and have a
                                // single priced total. The tourist tax is excluded because it was
                                // already taken out of the total.
                                if (service.Price != null && service.InclusiveSpecified && !service.Inclusive && service.Price.Length == 1 && service.Price[0].Total != null && service.ServiceInventoryCode!="Taxe de séjour")
                                {
                                    int serviceQty = 1;
                                    // A failed parse overwrites the 1 with 0, so the check below
                                    // is what turns missing or zero quantities into 1.
                                    int.TryParse(service.Quantity, out serviceQty);
                                    if (serviceQty == 0)
                                    {
                                        serviceQty = 1;
                                    }
                                    decimal unitPrice = service.Price[0].Total.AmountAfterTax / serviceQty;
                                    // Services with the same ID and the same unit price are merged
                                    // into one extra. For example, ID X at 20 for 2 and ID X at 10
                                    // for 1 give one extra at 10 with quantity 3.
                                    var extra = extras.Where(s => s.extraCode == service.ID && s.unitPrice == unitPrice).FirstOrDefault();
                                    if (extra == null)
                                    {
                                        extra = new B2011GetBookingResponse.BookingRoomExtra();
                                        extra.unitPrice = unitPrice;
                                        extra.inclusive = 0;
                                        extra.extraCode = service.ID;
                                        extra.pricingType = B2011GetBookingResponse.PricingType.PerStay;
                                        extra.quantity = 0;
                                        extras.Add(extra);
                                    }
                                    extra.quantity = extra.quantity + serviceQty;

                                }
                            }
                        }
                        // Every room stay with the empty-GUID rate code becomes an extra. Its code
                        // is the room type code and its unit price is the stay total divided by
                        // the number of units. A stay with 0 or unreadable units counts as 1.
                        foreach (Elloha.RoomStaysTypeRoomStay rss in res.RoomStays)
                        {
                            // Goes over all room stays, including those before the current room,
                            // so no empty-GUID stay is missed.
                            var ratePlanCode = rss.RatePlans.Select(s => s.RatePlanCode).FirstOrDefault();

                            if (ratePlanCode == System.Guid.Empty.ToString())
                            {
                                var extra = new B2011GetBookingResponse.BookingRoomExtra();

                                extra.inclusive = 0;
                                extra.extraCode = rss.RoomTypes.Select(s => s.RoomTypeCode).FirstOrDefault();
                                extra.pricingType = B2011GetBookingResponse.PricingType.PerStay;
                                int qty = 0;
                                int.TryParse(rss.RoomTypes.Select(s => s.NumberOfUnits).FirstOrDefault(), out qty);
                                extra.quantity = qty == 0 ? 1 : qty;
                                extra.unitPrice = rss.Total.AmountAfterTax / extra.quantity;
                                extras.Add(extra);
                            }
                        }

                        room.extras = extras.ToArray();

                        extraOk = true;
                    }

                    // One guest is added for each counted person. A count that cannot be parsed
                    // adds none.
                    int paxCount = 0;
                    var guests = new List<B2011GetBookingResponse.BookingRoomGuest>();
                    if (rs.GuestCounts != null)
                    {
                        foreach (Elloha.GuestCountTypeGuestCount gc in rs.GuestCounts.GuestCount)
                        {
                            int countVal = 0;
                            int.TryParse(gc.Count, out countVal);
                            for (int i = 0; i < countVal; i++)
                            {
                                var guest = new B2011GetBookingResponse.BookingRoomGuest();
                                // Age codes 10, 8 and 7 map to age ranges 0, 1 and 2. Any other
                                // code leaves ageRange at its default.
                                if (gc.AgeQualifyingCode == "10")
                                {
                                    guest.ageRange = 0;
                                }
                                else if (gc.AgeQualifyingCode == "8")
                                {
                                    guest.ageRange = 1;
                                }
                                else if (gc.AgeQualifyingCode == "7")
                                {
                                    guest.ageRange = 2;
                                }
                                guests.Add(guest);
                            }
                            paxCount = paxCount + countVal;
                        }
                    }

                    room.guests = guests.ToArray();

                    // The booking's passenger count adds up the guests of the kept rooms only.
                    // Skipped empty-GUID stays add nothing.
                    b.paxCount = b.paxCount + paxCount;

                    rooms.Add(room);
                }
            }else
            {
                if (res.ResStatus == "Cancel")
                {
                    //aucun élément de chambre sur une annulation; On force un code fictif
                    var room = new B2011GetBookingResponse.BookingRoom();

                    // The placeholder room only links the cancellation to the booking id. It has
                    // no stays, extras or guests.
                    room.uniqueId = b.id;
                    room.status = b.action;
                    rooms.Add(room);
                }
            }

            b.rooms = rooms.ToArray();

            return b;
        }
    }
}
