/*
 * Acts as a COM-visible bridge: XML requests in the caller's own format become OTA 2012B messages
 * posted to an Elloha endpoint, and the replies are turned back into the caller's response format.
 * All three operations take the same path: deserialize the input string, build the OTA request
 * with credentials from its authentication element, set up an HttpWebRequest (timeouts, optional
 * proxy, POST of text/xml), serialize the request into the body, then read and deserialize the
 * reply and map its warnings and errors into warning and failure entries. An exception inside that
 * path is caught and reduced to one failure of type PROXY, and the result object is serialized
 * back to a string in every case. Instances keep no state of their own beyond a constant requestor
 * context; the constructor changes the process-wide TLS setting.
 */
using Elloha;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;

namespace PrireVex
{
    /// <summary>
    /// COM-facing contract. Every member takes the endpoint url, an optional proxy host and port, a
    /// timeout and the request XML, and returns response XML. Errors raised inside an operation
    /// come back in that XML as failure entries rather than as exceptions.
    /// </summary>
    public interface IPrireVexProxy
    {
        /// <summary> Update room availability </summary>
        /// <param name="url"> The Elloha service's url </param>
        /// <param name="proxyServer"> The proxy url </param>
        /// <param name="proxyPort"> The proxy's port </param>
        /// <param name="readTimeout"> The maximum time to wait for a response, in milliseconds </param>
        /// <param name="xml"> An XML in the format specified </param>
        /// <returns> XML string containing the result of the operation </returns>
        string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml);

        /// <summary> Retrieve pending bookings </summary>
        /// <param name="url"> The Elloha service's url </param>
        /// <param name="proxyServer"> The proxy url </param>
        /// <param name="proxyPort"> The proxy's port </param>
        /// <param name="readTimeout"> The maximum time to wait for a response, in milliseconds </param>
        /// <param name="xml"> An XML in the format specified </param>
        /// <returns> XML string containing the result of the operation </returns>
        string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml);

        /// <summary> Confirm pending bookings </summary>
        /// <param name="url"> The Elloha service's url </param>
        /// <param name="proxyServer"> The proxy url </param>
        /// <param name="proxyPort"> The proxy's port </param>
        /// <param name="readTimeout"> The maximum time to wait for a response, in milliseconds </param>
        /// <param name="xml"> An XML in the format specified </param>
        /// <returns> XML string containing the result of the operation </returns>
        string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml);
    }

    /// <summary>
    /// The fixed Guid is the COM class identity that clients register against, so changing it
    /// detaches existing callers. ClassInterfaceType.None exposes the members only through
    /// IPrireVexProxy.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FE2C8135-A3B3-4725-88F4-78E047F38834")]
    public class PrireVexProxy : IPrireVexProxy
    {
        /// <summary>
        /// Sent as ID_Context in the RequestorID of every outgoing request, next to the caller's
        /// login and password.
        /// </summary>
        private const string PMS_NAME = "DrabeRo PMS";

        /// <summary>
        /// ServicePointManager.SecurityProtocol is process-wide. Each construction therefore resets
        /// every HttpWebRequest in the process to TLS 1.2 only and replaces any other protocol
        /// flags set elsewhere.
        /// </summary>
        public PrireVexProxy()
        {
            // Force TLS1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Merges each room's daily availabilities into date ranges with equal quantity and sends
        /// them all in one OTA_HotelInvCountNotifRQ. It then returns the reply's warnings and
        /// errors in the caller's format.
        /// </summary>
        public string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            // Created outside the try so that both the catch block and the final serialization can
            // use the same object.
            var res = new B2011UpdateInventoryResponse.message(); //la risposta da mandare indietro

            try
            {
                //deserializzo il xml in input
                B2011UpdateInventoryRequest.message request = null;
                // Malformed input XML or a wrong root element makes Deserialize throw. The catch
                // below turns that into a PROXY failure before any network call is made.
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryRequest.message));
                using (TextReader reader = new StringReader(xml))
                    request = serializer.Deserialize(reader) as B2011UpdateInventoryRequest.message;

                // creo la request per il provider di Elloha
                var requestEx = new OTA_HotelInvCountNotifRQ();
                // This version matches the OTA 2012B namespace that the reply is later
                // deserialized with.
                requestEx.Version = "2012B";
                requestEx.EchoToken = Guid.NewGuid().ToString();
                // string.Contains is ordinal and case-sensitive, so only a url containing
                // lowercase "demo" selects Test. Every other url selects Production. The other two
                // operations apply the same rule.
                requestEx.Target = url.Contains("demo") ? OTA_HotelResNotifRQTarget.Test : OTA_HotelResNotifRQTarget.Production;
                // XmlSerializer writes Target and TimeStamp only when their Specified flags are
                // true. Without these lines both attributes would be left out of the message.
                requestEx.TargetSpecified = true;
                requestEx.TimeStamp = DateTime.Now;
                requestEx.TimeStampSpecified = true;
                // The caller's login and password become RequestorID ID and MessagePassword. The
                // single SourceType is the only POS entry.
                requestEx.POS = new SourceType[] { new SourceType { RequestorID = new SourceTypeRequestorID { ID = request.authentication.login, MessagePassword = request.authentication.password, ID_Context = PMS_NAME } } };
                requestEx.Inventories = new InvCountType();
                requestEx.Inventories.HotelCode = request.inventoryUpdate.hotelId;

                // The list collects closed ranges. inventory is the range still open, and
                // inventoryQuantity and inventoryDate hold the previous row so the next row can be
                // tested for continuity.
                var inventories = new List<BaseInvCountType>();
                BaseInvCountType inventory = null;
                int? inventoryQuantity = null;
                DateTime? inventoryDate = null;

                var responseCount = 0;

                var warnings = new List<B2011UpdateInventoryResponse.messageWarning>();
                var failures = new List<B2011UpdateInventoryResponse.messageFailure>();

                //raggruppo i dati per invcode, quantità, e data
                foreach (var room in request.inventoryUpdate.room.OrderBy(r => r.id))
                {
                    // Sorting the date strings gives chronological order only because yyyy-MM-dd
                    // is fixed-width with the year first.
                    foreach (var availability in room.inventory.OrderBy(i => i.date))
                    {
                        // Extends the open range when the row has the same room id, the same
                        // quantity, and falls exactly one day after the previous row. Example:
                        // quantities 3, 3, 5 on days D, D+1, D+2 give D..D+1 with 3 and D+2..D+2
                        // with 5. A quantity of 3 on D and D+2 with no row for D+1 gives two
                        // single-day ranges. Because && short-circuits, the date is parsed here
                        // only when the earlier tests pass.
                        if (inventory != null && inventory.StatusApplicationControl.InvCode == room.id && inventoryQuantity.HasValue && inventoryQuantity.Value == availability.quantity && inventoryDate.HasValue && inventoryDate.Value.AddDays(1) == DateTime.ParseExact(availability.date, "yyyy-MM-dd", Thread.CurrentThread.CurrentCulture))
                            inventory.StatusApplicationControl.End = availability.date;
                        else
                        {
                            // A break in room, quantity or day continuity closes the open range
                            // into the list before a new one starts.
                            if (inventory != null)
                            {
                                inventories.Add(inventory);
                                inventory = null;
                            }

                            inventory = new BaseInvCountType();
                            inventory.StatusApplicationControl = new StatusApplicationControlType();
                            // A new range starts and ends on this row's date. Later matching rows
                            // move only End.
                            inventory.StatusApplicationControl.Start = availability.date;
                            inventory.StatusApplicationControl.End = availability.date;
                            inventory.StatusApplicationControl.InvCode = room.id;
                            // The quantity is sent as a string. CountType and the Allocation
                            // action are the same for every range.
                            inventory.InvCounts = new BaseInvCountTypeInvCount[] { new BaseInvCountTypeInvCount { Count = availability.quantity.ToString(), CountType = "14", ActionType = BaseInvCountTypeInvCountActionType.Allocation, ActionTypeSpecified = true } };
                        }

                        inventoryQuantity = availability.quantity;
                        // ParseExact throws FormatException on any date not in yyyy-MM-dd. That
                        // aborts the whole update through the catch, and since sending comes after
                        // the loops, nothing is sent.
                        inventoryDate = DateTime.ParseExact(availability.date, "yyyy-MM-dd", Thread.CurrentThread.CurrentCulture);
                    }
                }
                // The last open range is added only here, after both loops. Without this step the
                // final range of the last room would be lost.
                if (inventory != null)
                {
                    inventories.Add(inventory);
                    inventory = null;
                }

                //spedizione dati di aggiornamento al provider di Elloha
                if (inventories.Any())
                {
                    // Every range of every room goes into this one request, so the endpoint
                    // receives a single message per call.
                    requestEx.Inventories.Inventory = inventories.ToArray();

                    // Send
                    var httpRequest = WebRequest.Create(url) as HttpWebRequest;
                    // These settings must be made before GetRequestStream, because HttpWebRequest
                    // rejects most property changes once the request has started. KeepAlive false
                    // closes the connection after the call.
                    httpRequest.KeepAlive = false;
                    // Timeout bounds GetRequestStream and GetResponse, and ReadWriteTimeout bounds
                    // reads and writes on the streams. Both take readTimeout in milliseconds.
                    httpRequest.Timeout = readTimeout;
                    httpRequest.ReadWriteTimeout = readTimeout;
                    // With an empty or null proxyServer the request keeps its default proxy
                    // settings; otherwise host and port are used as given.
                    if (!string.IsNullOrEmpty(proxyServer))
                        httpRequest.Proxy = new WebProxy(proxyServer, proxyPort);
                    httpRequest.Method = "POST";
                    httpRequest.ContentType = "text/xml; charset=UTF-8";

                    var serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_HotelInvCountNotifRQ));
                    using (var stream = httpRequest.GetRequestStream())
                        serializer2.Serialize(stream, requestEx);

                    // GetResponse throws WebException for non-success status codes. That ends in
                    // the catch as a PROXY failure carrying the exception message.
                    var httpResponse = httpRequest.GetResponse() as HttpWebResponse;
                    using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                    {
                        string xmlResponse = streamReader.ReadToEnd();
                        // The default-namespace argument makes the deserializer expect the reply's
                        // elements in the OTA 2012B namespace.
                        var serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_HotelInvCountNotifRS), "http://www.opentravel.org/OTA/2012B");
                        Elloha.OTA_HotelInvCountNotifRS response = null;

                        using (TextReader reader2 = new StringReader(xmlResponse))
                            response = serializer3.Deserialize(reader2) as Elloha.OTA_HotelInvCountNotifRS;

                        // Items can mix several element kinds, and only WarningsType and
                        // ErrorsType contribute here. Each warning or error text becomes one entry
                        // with only message set; type stays empty.
                        foreach (var item in response.Items)
                        {
                            if (item is WarningsType)
                            {
                                foreach (var warn in (item as WarningsType).Warning)
                                {
                                    warnings.Add(new B2011UpdateInventoryResponse.messageWarning
                                    {
                                        message = warn.Value
                                    });
                                }
                            }

                            if (item is ErrorsType)
                            {
                                foreach (var warn in (item as ErrorsType).Error)
                                {
                                    failures.Add(new B2011UpdateInventoryResponse.messageFailure
                                    {
                                        message = warn.Value
                                    });
                                }
                            }
                        }
                    }
                }

                if (responseCount > 1)
                {
                    warnings.Add(new B2011UpdateInventoryResponse.messageWarning
                    {
                        message = string.Format("availabilities updated in {0} requests", responseCount),
                    });
                }

                //creo la risposta da restituire
                res.warning = warnings.ToArray();
                // Arrays are assigned even when empty, so a run without problems returns empty
                // lists rather than null.
                res.failure = failures.ToArray();
            }
            catch (Exception ex)
            {
                // Any exception replaces the failure list with one PROXY entry. Warnings collected
                // so far are dropped, because warning is assigned only at the end of the try.
                res.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                res.failure[0] = new B2011UpdateInventoryResponse.messageFailure { type = "PROXY", message = ex.Message };
            }

            // Writing to a StringWriter makes the XML declaration name utf-16, the writer's
            // encoding. Null arrays are left out as elements.
            var serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serializer4.Serialize(writer, res);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Requests the undelivered reservations of one hotel through OTA_ReadRQ. It returns them
        /// mapped to the caller's booking format, together with the reply's warnings and errors.
        /// </summary>
        public string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            var res = new B2011GetBookingResponse.message(); //la risposta da mandare indietro

            try
            {
                //deserializzo il xml in input
                B2011GetBookingRequest.message request = null;
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(B2011GetBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                    request = serializer.Deserialize(reader) as B2011GetBookingRequest.message;

                //dati da spedire
                var httpRequest = WebRequest.Create(url) as HttpWebRequest;
                // Here the HTTP settings come before the OTA message is built. What matters is
                // only that they precede GetRequestStream below.
                httpRequest.KeepAlive = false;
                httpRequest.Timeout = readTimeout;
                httpRequest.ReadWriteTimeout = readTimeout;
                if (!string.IsNullOrEmpty(proxyServer))
                    httpRequest.Proxy = new WebProxy(proxyServer, proxyPort);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "text/xml; charset=UTF-8";

                var requestEx = new OTA_ReadRQ();
                requestEx.Version = "2012B";
                requestEx.EchoToken = Guid.NewGuid().ToString();
                requestEx.Target = url.Contains("demo") ? OTA_HotelResNotifRQTarget.Test : OTA_HotelResNotifRQTarget.Production;
                requestEx.TargetSpecified = true;
                requestEx.TimeStamp = DateTime.Now;
                requestEx.TimeStampSpecified = true;
                requestEx.POS = new SourceType[] { new SourceType { RequestorID = new SourceTypeRequestorID { ID = request.authentication.login, MessagePassword = request.authentication.password, ID_Context = PMS_NAME } } };
                requestEx.ReadRequests = new OTA_ReadRQReadRequests();

                var hotelReadRequest = new OTA_ReadRQReadRequestsHotelReadRequest();
                // The same hotelId later labels the bookings element of the reply.
                hotelReadRequest.HotelCode = request.bookings.hotelId;
                // SelectionTypeSpecified must be true, otherwise the serializer leaves out the
                // Undelivered selection.
                hotelReadRequest.SelectionCriteria = new OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria { SelectionType = OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType.Undelivered, SelectionTypeSpecified = true };

                // The hotel read request is the only item, so each call reads one hotel.
                requestEx.ReadRequests.Items = new object[] { hotelReadRequest };

                var serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_ReadRQ));
                using (var stream = httpRequest.GetRequestStream())
                    serializer2.Serialize(stream, requestEx);

                //ricezione risposta
                var httpResponse = httpRequest.GetResponse() as HttpWebResponse;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string xmlResponse = streamReader.ReadToEnd();
                    var serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_ResRetrieveRS), "http://www.opentravel.org/OTA/2012B");
                    Elloha.OTA_ResRetrieveRS response = null;

                    using (TextReader reader2 = new StringReader(xmlResponse))
                        response = serializer3.Deserialize(reader2) as Elloha.OTA_ResRetrieveRS;

                    var warnings = new List<B2011GetBookingResponse.messageWarning>();
                    var failures = new List<B2011GetBookingResponse.messageFailure>();
                    var bookings = new List<B2011GetBookingResponse.Booking>();

                    foreach (var item in response.Items)
                    {
                        // Reservation lists whose Items is null are skipped. Inside a list only
                        // HotelReservationType entries are converted; other kinds are dropped.
                        if (item is OTA_ResRetrieveRSReservationsList && (item as OTA_ResRetrieveRSReservationsList).Items != null)
                        {
                            foreach (var booking in (item as OTA_ResRetrieveRSReservationsList).Items.Where(r => r is HotelReservationType).Cast<HotelReservationType>())
                            {
                                // Produces one booking per reservation, kept in the order of the
                                // reply.
                                var resNew = BookingMappingHelper.Convert(booking);
                                bookings.Add(resNew);
                            }
                        }
                        if (item is WarningsType)
                        {
                            foreach (var warn in (item as WarningsType).Warning)
                            {
                                warnings.Add(new B2011GetBookingResponse.messageWarning
                                {
                                    message = warn.Value
                                });
                            }
                        }

                        if (item is ErrorsType)
                        {
                            foreach (var warn in (item as ErrorsType).Error)
                            {
                                failures.Add(new B2011GetBookingResponse.messageFailure
                                {
                                    message = warn.Value
                                });
                            }
                        }
                    }

                    //creo la risposta da restituire
                    res.warning = warnings.ToArray();
                    res.failure = failures.ToArray();

                    // A bookings element is created only when at least one booking was found, and
                    // it is a single element carrying the request's hotelId. With no bookings,
                    // res.bookings stays null and is left out of the XML.
                    if (bookings.Any())
                    {
                        res.bookings = new[] { new B2011GetBookingResponse.Bookings() };
                        res.bookings[0].hotelId = request.bookings.hotelId;
                        res.bookings[0].booking = bookings.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // As in UpdateInventory, any exception leaves one PROXY failure, and bookings or
                // warnings gathered so far are not returned.
                res.failure = new B2011GetBookingResponse.messageFailure[1];
                res.failure[0] = new B2011GetBookingResponse.messageFailure { type = "PROXY", message = ex.Message };
            }

            var serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(B2011GetBookingResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serializer4.Serialize(writer, res);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Sends one OTA_HotelResNotifRQ that commits every listed booking by its uniqueId, then
        /// returns the reply's warnings and errors.
        /// </summary>
        public string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml)
        {
            // Reuses the inventory response type, since this reply needs only the success, failure
            // and warning lists.
            var res = new B2011UpdateInventoryResponse.message(); //la risposta da mandare indietro

            try
            {
                //deserializzo il xml in input
                B2011ConfirmBookingRequest.message request = null;
                var serializer = new XmlSerializer(typeof(B2011ConfirmBookingRequest.message));
                using (TextReader reader = new StringReader(xml))
                    request = serializer.Deserialize(reader) as B2011ConfirmBookingRequest.message;

                var requestEx = new OTA_HotelResNotifRQ();
                requestEx.Version = "2012B";
                requestEx.EchoToken = Guid.NewGuid().ToString();
                requestEx.Target = url.Contains("demo") ? OTA_HotelResNotifRQTarget.Test : OTA_HotelResNotifRQTarget.Production;
                requestEx.TargetSpecified = true;
                requestEx.TimeStamp = DateTime.Now;
                requestEx.TimeStampSpecified = true;
                requestEx.POS = new SourceType[] { new SourceType { RequestorID = new SourceTypeRequestorID { ID = request.authentication.login, MessagePassword = request.authentication.password, ID_Context = PMS_NAME } } };
                requestEx.HotelReservations = new HotelReservationsType();

                // A request without bookingConfirmation elements is rejected before any network
                // call. This text becomes the message of the PROXY failure.
                if (request.bookingConfirmations.bookingConfirmation == null)
                    throw new Exception("No bookingConfirmation found.");

                //raggruppo dati dal portale aggiornato al provider di Elloha per riconsegnare le prenotazioni
                var reservations = new List<HotelReservationsTypeHotelReservation>();
                // Each confirmation becomes one reservation, so three confirmations give three
                // HotelReservation entries in one message. Duplicates are sent as they come.
                foreach (var conf in request.bookingConfirmations.bookingConfirmation)
                {
                    var hotelReservation = new HotelReservationsTypeHotelReservation();
                    // Every reservation is sent with status Commit and the current local time as
                    // its LastModifyDateTime.
                    hotelReservation.ResStatus = "Commit"; //Commit, Reserve
                    hotelReservation.LastModifyDateTime = DateTime.Now;
                    hotelReservation.LastModifyDateTimeSpecified = true;
                    hotelReservation.UniqueID = new UniqueID_Type[] { new UniqueID_Type { ID = conf.uniqueId } }; //Va messo quello letto dalla prenotazioe, non dal campo messageId
                    // The hotel code comes from bookingConfirmations, so all reservations in one
                    // call share it through their single RoomStay.
                    hotelReservation.RoomStays = new RoomStaysTypeRoomStay[] { new RoomStaysTypeRoomStay { BasicPropertyInfo = new BasicPropertyInfoType { HotelCode = request.bookingConfirmations.hotelId } } };
                    reservations.Add(hotelReservation);
                }

                requestEx.HotelReservations.HotelReservation = reservations.ToArray();

                //modalità invio
                var httpRequest = WebRequest.Create(url) as HttpWebRequest;
                httpRequest.KeepAlive = false;
                httpRequest.Timeout = readTimeout;
                httpRequest.ReadWriteTimeout = readTimeout;
                if (!string.IsNullOrEmpty(proxyServer))
                    httpRequest.Proxy = new WebProxy(proxyServer, proxyPort);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "text/xml; charset=UTF-8";

                var serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_HotelResNotifRQ));
                using (var stream = httpRequest.GetRequestStream())
                    serializer2.Serialize(stream, requestEx);

                var httpResponse = httpRequest.GetResponse() as HttpWebResponse;
                //lettura risposta
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string xmlResponse = streamReader.ReadToEnd();
                    var serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(Elloha.OTA_HotelResNotifRS), "http://www.opentravel.org/OTA/2012B");
                    Elloha.OTA_HotelResNotifRS response = null;
                    using (TextReader reader2 = new StringReader(xmlResponse))
                        response = serializer3.Deserialize(reader2) as Elloha.OTA_HotelResNotifRS;

                    var warnings = new List<B2011UpdateInventoryResponse.messageWarning>();
                    var failures = new List<B2011UpdateInventoryResponse.messageFailure>();

                    // Unlike the other two operations, this one accepts a reply without Items and
                    // yields empty lists.
                    if (response.Items != null)
                    {
                        foreach (var item in response.Items)
                        {
                            if (item is WarningsType)
                            {
                                foreach (var warn in (item as WarningsType).Warning)
                                {
                                    warnings.Add(new B2011UpdateInventoryResponse.messageWarning
                                    {
                                        message = warn.Value
                                    });
                                }
                            }

                            if (item is ErrorsType)
                            {
                                foreach (var warn in (item as ErrorsType).Error)
                                {
                                    failures.Add(new B2011UpdateInventoryResponse.messageFailure
                                    {
                                        message = warn.Value
                                    });
                                }
                            }
                        }
                    }

                    res.warning = warnings.ToArray();
                    res.failure = failures.ToArray();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the missing-confirmation check above, leaves a single
                // PROXY failure with the exception message.
                res.failure = new B2011UpdateInventoryResponse.messageFailure[1];
                res.failure[0] = new B2011UpdateInventoryResponse.messageFailure { type = "PROXY", message = ex.Message };
            }

            // The result is serialized the same way as in the other operations, so the returned
            // string always holds a message root.
            var serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(B2011UpdateInventoryResponse.message));
            using (TextWriter writer = new StringWriter())
            {
                serializer4.Serialize(writer, res);
                return writer.ToString();
            }
        }
    }
}
