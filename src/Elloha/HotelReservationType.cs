/*
 * Describes a hotel reservation as a tree of plain classes that XmlSerializer reads and writes,
 * with HotelReservationType at the top holding room stays, services, guests and global info.
 * Properties marked XmlAttribute become attributes, and unmarked ones become child elements named
 * after the property. XmlArrayItem arrays sit inside a wrapper element named after the property,
 * while XmlElement arrays repeat directly under the parent with no wrapper. No class holds logic
 * or shared state: each property only stores and returns its field, so callers can build or read
 * the graph in any order. Optional value-type attributes are paired with a Specified flag that the
 * serializer checks.
 */
namespace Elloha
{
    using System.Xml.Serialization;

    /// <remarks/>
    public class HotelReservationType
    {

        /// <summary>
        /// Written as a POS wrapper element with one Source child per entry. A null array leaves
        /// out the wrapper, while an empty array still writes an empty POS element.
        /// </summary>
        private SourceType[] posField;

        /// <summary>
        /// Unlike POS, each entry becomes its own UniqueID element directly under the reservation,
        /// so a null array and an empty array both write nothing.
        /// </summary>
        private UniqueID_Type[] uniqueIDField;

        /// <summary>
        /// Wrapper RoomStays with RoomStay items, each carrying its own dates, guest counts and
        /// total, so one reservation can cover several stays.
        /// </summary>
        private RoomStaysTypeRoomStay[] roomStaysField;

        private ServiceType[] servicesField;

        /// <summary>
        /// Guest data sits several levels deep; see ResGuestType for the full path down to a name.
        /// </summary>
        private ResGuestType[] resGuestsField;

        /// <summary>
        /// A single child element rather than a list; null leaves ResGlobalInfo out of the output.
        /// </summary>
        private ResGlobalInfoType resGlobalInfoField;

        /// <summary>
        /// Kept as free text with no enum behind it, so any status string round-trips unchanged,
        /// and null omits the attribute.
        /// </summary>
        private string resStatusField;

        /// <summary>
        /// Being a value type it is never null, so whether it reaches the XML depends on
        /// LastModifyDateTimeSpecified and not on its value; it is read and written as an
        /// xs:dateTime attribute.
        /// </summary>
        private System.DateTime lastModifyDateTimeField;

        /// <summary>
        /// XmlSerializer's Specified convention: when this is false, LastModifyDateTime is left out
        /// on write even if it was set, and on read the serializer sets it true only when the
        /// attribute was present.
        /// </summary>
        private bool lastModifyDateTimeSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable = false)]
        public SourceType[] POS
        {
            get
            {
                // Returns the stored array itself, so changing its elements changes this
                // reservation.
                return this.posField;
            }
            set
            {
                this.posField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
        public UniqueID_Type[] UniqueID
        {
            get
            {
                // Null until assigned or filled from XML, so readers should check it before
                // indexing.
                return this.uniqueIDField;
            }
            set
            {
                this.uniqueIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoomStay", IsNullable = false)]
        public RoomStaysTypeRoomStay[] RoomStays
        {
            get
            {
                return this.roomStaysField;
            }
            set
            {
                this.roomStaysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable = false)]
        public ServiceType[] Services
        {
            get
            {
                return this.servicesField;
            }
            set
            {
                this.servicesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ResGuest", IsNullable = false)]
        public ResGuestType[] ResGuests
        {
            get
            {
                return this.resGuestsField;
            }
            set
            {
                this.resGuestsField = value;
            }
        }

        /// <remarks/>
        public ResGlobalInfoType ResGlobalInfo
        {
            get
            {
                return this.resGlobalInfoField;
            }
            set
            {
                this.resGlobalInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResStatus
        {
            get
            {
                return this.resStatusField;
            }
            set
            {
                this.resStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastModifyDateTime
        {
            get
            {
                // Holds DateTime.MinValue when the attribute was absent; read
                // LastModifyDateTimeSpecified to tell an absent date from a real one.
                return this.lastModifyDateTimeField;
            }
            set
            {
                // Setting only this value is not enough to emit it; LastModifyDateTimeSpecified
                // must also be set true, or the date is dropped on write.
                this.lastModifyDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifyDateTimeSpecified
        {
            get
            {
                return this.lastModifyDateTimeSpecifiedField;
            }
            set
            {
                // Setting true without ever assigning LastModifyDateTime writes DateTime.MinValue
                // as the attribute.
                this.lastModifyDateTimeSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    public class RoomStaysTypeRoomStay
    {

        /// <summary>
        /// One stay can list several RoomType entries, while GuestCounts, TimeSpan and Total stay
        /// single per stay.
        /// </summary>
        private RoomTypeType[] roomTypesField;

        private RatePlanType[] ratePlansField;

        /// <summary>
        /// GuestCounts is a plain element whose GuestCount children repeat with no further wrapper;
        /// see GuestCountType.
        /// </summary>
        private GuestCountType guestCountsField;

        /// <summary>
        /// Start and End are strings, so dates pass through as written, without parsing or range
        /// checks; an End before Start is not rejected here.
        /// </summary>
        private DateTimeSpanType timeSpanField;

        /// <summary>
        /// Per-stay total. ResGlobalInfo.Total is a separate value, and nothing in these classes
        /// keeps the two in agreement.
        /// </summary>
        private TotalType totalField;

        private BasicPropertyInfoType basicPropertyInfoField;

        /// <summary>
        /// Same Comments/Comment shape as ResGlobalInfoType.Comments, reusing CommentTypeComment.
        /// </summary>
        private CommentTypeComment[] commentsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoomType", IsNullable = false)]
        public RoomTypeType[] RoomTypes
        {
            get
            {
                return this.roomTypesField;
            }
            set
            {
                this.roomTypesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RatePlan", IsNullable = false)]
        public RatePlanType[] RatePlans
        {
            get
            {
                return this.ratePlansField;
            }
            set
            {
                this.ratePlansField = value;
            }
        }

        /// <remarks/>
        public GuestCountType GuestCounts
        {
            get
            {
                return this.guestCountsField;
            }
            set
            {
                this.guestCountsField = value;
            }
        }

        /// <remarks/>
        public DateTimeSpanType TimeSpan
        {
            get
            {
                return this.timeSpanField;
            }
            set
            {
                this.timeSpanField = value;
            }
        }

        /// <remarks/>
        public TotalType Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        /// <remarks/>
        public BasicPropertyInfoType BasicPropertyInfo
        {
            get
            {
                return this.basicPropertyInfoField;
            }
            set
            {
                this.basicPropertyInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable = false)]
        public CommentTypeComment[] Comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }
    }

    /// <remarks/>
    public class RoomTypeType
    {

        private string roomTypeCodeField;

        /// <summary>
        /// Held as a string, so a value like "2" is never checked as a number, and non-numeric text
        /// deserializes without error.
        /// </summary>
        private string numberOfUnitsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode
        {
            get
            {
                return this.roomTypeCodeField;
            }
            set
            {
                this.roomTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberOfUnits
        {
            get
            {
                return this.numberOfUnitsField;
            }
            set
            {
                this.numberOfUnitsField = value;
            }
        }
    }

    /// <remarks/>
    public class RatePlanType
    {

        /// <summary>
        /// The code is the only attribute mapped; any other attribute on a RatePlan element has no
        /// property and is not kept on read.
        /// </summary>
        private string ratePlanCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatePlanCode
        {
            get
            {
                return this.ratePlanCodeField;
            }
            set
            {
                this.ratePlanCodeField = value;
            }
        }
    }

    /// <remarks/>
    public class GuestCountType
    {

        /// <summary>
        /// Flat list: &lt;GuestCounts&gt;&lt;GuestCount Count="2"/&gt;&lt;GuestCount
        /// Count="1"/&gt;&lt;/GuestCounts&gt; fills two entries in document order.
        /// </summary>
        private GuestCountTypeGuestCount[] guestCountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GuestCount")]
        public GuestCountTypeGuestCount[] GuestCount
        {
            get
            {
                return this.guestCountField;
            }
            set
            {
                this.guestCountField = value;
            }
        }
    }

    /// <remarks/>
    public class GuestCountTypeGuestCount
    {

        private string ageQualifyingCodeField;

        /// <summary>
        /// Text rather than int, so counts are neither validated nor summed; a total across entries
        /// needs each Count parsed first.
        /// </summary>
        private string countField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeQualifyingCode
        {
            get
            {
                return this.ageQualifyingCodeField;
            }
            set
            {
                this.ageQualifyingCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }
    }

    /// <remarks/>
    public class DateTimeSpanType
    {

        /// <summary>
        /// Stored verbatim; its format is whatever the XML carried.
        /// </summary>
        private string startField;

        private string endField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start
        {
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
    }

    /// <remarks/>
    public class TotalType
    {

        /// <summary>
        /// Decimal keeps exact cents, so "120.50" reads as 120.50 with no binary rounding. With no
        /// Specified flag it is always written, as 0 when never set, and a missing attribute reads
        /// as 0.
        /// </summary>
        private decimal amountAfterTaxField;

        /// <summary>
        /// Plain string, not checked against any list or tied to the amount's number of decimals.
        /// </summary>
        private string currencyCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AmountAfterTax
        {
            get
            {
                return this.amountAfterTaxField;
            }
            set
            {
                this.amountAfterTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }
    }

    /// <remarks/>
    public class BasicPropertyInfoType
    {

        /// <summary>
        /// Only the hotel code is mapped; it identifies the property for this stay.
        /// </summary>
        private string hotelCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode
        {
            get
            {
                return this.hotelCodeField;
            }
            set
            {
                this.hotelCodeField = value;
            }
        }
    }

    /// <remarks/>
    public class CommentTypeComment
    {

        /// <summary>
        /// Each Text child becomes a FormattedTextTextType in this object array, the only type
        /// declared for it; items of any other type have no element name mapped.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(FormattedTextTextType))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    public class FormattedTextTextType : FreeTextType
    {
    }

    /// <remarks/>
    public class ServiceType
    {

        /// <summary>
        /// Repeated Price elements with no wrapper, each carrying its own Total, so one service can
        /// hold several prices.
        /// </summary>
        private AmountType[] priceField;

        private string idField;

        private string serviceInventoryCodeField;

        /// <summary>
        /// Kept as text like the other counts here, so "3" is not parsed or bounded.
        /// </summary>
        private string quantityField;

        /// <summary>
        /// Unlike the int inclusive of the B2011 BookingRoomExtra, this is a bool that accepts
        /// "true"/"false" or "1"/"0"; it is written only when InclusiveSpecified is true.
        /// </summary>
        private bool inclusiveField;

        /// <summary>
        /// Same Specified pattern as LastModifyDateTimeSpecified: while this is false, Inclusive is
        /// omitted, so Inclusive = false and a never-set Inclusive look the same in the XML.
        /// </summary>
        private bool inclusiveSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public AmountType[] Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceInventoryCode
        {
            get
            {
                return this.serviceInventoryCodeField;
            }
            set
            {
                this.serviceInventoryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Inclusive
        {
            get
            {
                return this.inclusiveField;
            }
            set
            {
                this.inclusiveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InclusiveSpecified
        {
            get
            {
                return this.inclusiveSpecifiedField;
            }
            set
            {
                this.inclusiveSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    public class AmountType
    {

        /// <summary>
        /// AmountType only wraps a Total element, so a price reads as Price/Total with
        /// AmountAfterTax and CurrencyCode attributes.
        /// </summary>
        private TotalType totalField;

        /// <remarks/>
        public TotalType Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
    }

    /// <remarks/>
    public class ResGuestType
    {

        /// <summary>
        /// A guest's name lies at
        /// ResGuests/ResGuest/Profiles/ProfileInfo/Profile/Customer/PersonName, and any level is
        /// null when the XML omits it, so readers must check each step.
        /// </summary>
        private ProfilesTypeProfileInfo[] profilesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProfileInfo", IsNullable = false)]
        public ProfilesTypeProfileInfo[] Profiles
        {
            get
            {
                return this.profilesField;
            }
            set
            {
                this.profilesField = value;
            }
        }
    }

    /// <remarks/>
    public class ProfilesTypeProfileInfo
    {

        /// <summary>
        /// Single Profile element per ProfileInfo; null when absent.
        /// </summary>
        private ProfileType profileField;

        /// <remarks/>
        public ProfileType Profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }

    /// <remarks/>
    public class ProfileType
    {

        /// <summary>
        /// Single Customer element; its lists hold the contact details.
        /// </summary>
        private CustomerType customerField;

        /// <remarks/>
        public CustomerType Customer
        {
            get
            {
                return this.customerField;
            }
            set
            {
                this.customerField = value;
            }
        }
    }

    /// <remarks/>
    public class CustomerType
    {

        /// <summary>
        /// Four flat repeated lists, so one customer can carry several names, telephones, emails
        /// and addresses, each written directly under Customer.
        /// </summary>
        private PersonNameType[] personNameField;

        private CustomerTypeTelephone[] telephoneField;

        private EmailType[] emailField;

        private CustomerTypeAddress[] addressField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public PersonNameType[] PersonName
        {
            get
            {
                return this.personNameField;
            }
            set
            {
                this.personNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public CustomerTypeTelephone[] Telephone
        {
            get
            {
                return this.telephoneField;
            }
            set
            {
                this.telephoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public EmailType[] Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public CustomerTypeAddress[] Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
    }

    /// <remarks/>
    public class PersonNameType
    {

        /// <summary>
        /// GivenName repeats, so each given name gets its own entry in document order, while
        /// Surname is a single element.
        /// </summary>
        private string[] givenNameField;

        private string surnameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get
            {
                return this.givenNameField;
            }
            set
            {
                this.givenNameField = value;
            }
        }

        /// <remarks/>
        public string Surname
        {
            get
            {
                return this.surnameField;
            }
            set
            {
                this.surnameField = value;
            }
        }
    }

    /// <remarks/>
    public class CustomerTypeTelephone
    {

        /// <summary>
        /// The only mapped telephone field; the number is kept as text, so formatting and leading
        /// zeros stay as sent.
        /// </summary>
        private string phoneNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }
    }

    /// <remarks/>
    public class EmailType : FreeTextType
    {
    }

    /// <remarks/>
    public class CustomerTypeAddress
    {

        /// <summary>
        /// AddressLine repeats in document order, and CityName and PostalCode are child elements
        /// here, unlike the city and postalCode attributes on the B2011 address.
        /// </summary>
        private string[] addressLineField;

        private string cityNameField;

        private string postalCodeField;

        /// <summary>
        /// The country is an element whose value lives in its Code attribute; text inside the
        /// element has no property and is not read.
        /// </summary>
        private CountryNameType countryNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine
        {
            get
            {
                return this.addressLineField;
            }
            set
            {
                this.addressLineField = value;
            }
        }

        /// <remarks/>
        public string CityName
        {
            get
            {
                return this.cityNameField;
            }
            set
            {
                this.cityNameField = value;
            }
        }

        /// <remarks/>
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        public CountryNameType CountryName
        {
            get
            {
                return this.countryNameField;
            }
            set
            {
                this.countryNameField = value;
            }
        }
    }

    /// <remarks/>
    public class CountryNameType
    {

        private string codeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }

    /// <remarks/>
    public class ResGlobalInfoType
    {

        /// <summary>
        /// Reservation-wide comments in the same Comments/Comment shape used per stay.
        /// </summary>
        private CommentTypeComment[] commentsField;

        /// <summary>
        /// Reservation-level total, read and written independently of each RoomStay Total.
        /// </summary>
        private TotalType totalField;

        /// <summary>
        /// Wrapper HotelReservationIDs with one HotelReservationID item per identifier, so several
        /// identifiers can sit side by side.
        /// </summary>
        private HotelReservationIDsTypeHotelReservationID[] hotelReservationIDsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable = false)]
        public CommentTypeComment[] Comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }

        /// <remarks/>
        public TotalType Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("HotelReservationID", IsNullable = false)]
        public HotelReservationIDsTypeHotelReservationID[] HotelReservationIDs
        {
            get
            {
                return this.hotelReservationIDsField;
            }
            set
            {
                this.hotelReservationIDsField = value;
            }
        }
    }

    /// <remarks/>
    public class HotelReservationIDsTypeHotelReservationID
    {

        /// <summary>
        /// A string, so identifiers with letters or leading zeros survive unchanged.
        /// </summary>
        private string resID_ValueField;

        /// <summary>
        /// Kept beside ResID_Value on the same element; the two are read and written together per
        /// entry.
        /// </summary>
        private string resID_SourceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_Value
        {
            get
            {
                return this.resID_ValueField;
            }
            set
            {
                this.resID_ValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResID_Source
        {
            get
            {
                return this.resID_SourceField;
            }
            set
            {
                this.resID_SourceField = value;
            }
        }
    }
}
