// Classes for the OTA 2012B messages exchanged with the Elloha channel manager: the members
// the proxy reads and writes, named after the schema's elements and attributes.

namespace Elloha
{
    using System.Xml.Serialization;

    /// <remarks>The attributes and the POS block that every request carries.</remarks>
    public class OTA_PayloadStdAttributes
    {

        /// <summary>
        /// EchoToken is written as an attribute of the root element of each request derived from
        /// this class. When it is null, XmlSerializer leaves the attribute out rather than writing
        /// it empty.
        /// </summary>
        private string echoTokenField;

        /// <summary>
        /// As a value type, TimeStamp always holds some DateTime, even when never assigned. Whether
        /// it reaches the XML is decided by TimeStampSpecified, not by the value. When written, it
        /// uses the xs:dateTime form, and the value's Kind decides how the time zone appears.
        /// </summary>
        private System.DateTime timeStampField;

        /// <summary>
        /// XmlSerializer pairs this flag with TimeStamp through the "Specified" naming pattern.
        /// While it is false, which is the default, the TimeStamp attribute is not written. On
        /// reading, the flag becomes true only when the attribute was present.
        /// </summary>
        private bool timeStampSpecifiedField;

        /// <summary>
        /// An unassigned Target holds Test, the enum's first member and default value. So a caller
        /// that sets TargetSpecified to true without assigning Target sends Target="Test".
        /// </summary>
        private OTA_HotelResNotifRQTarget targetField;

        /// <summary>
        /// This follows the same pattern as TimeStampSpecified: the Target attribute is omitted
        /// unless this flag is true.
        /// </summary>
        private bool targetSpecifiedField;

        /// <summary>
        /// Version is sent exactly as the text given. Nothing in these classes checks its format.
        /// </summary>
        private string versionField;

        /// <summary>
        /// POS is written as a wrapper element named POS with one Source child per array entry.
        /// IsNullable = false means a null entry is skipped rather than written as a nil Source
        /// element.
        /// </summary>
        private SourceType[] posField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken
        {
            get
            {
                return this.echoTokenField;
            }
            set
            {
                this.echoTokenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                // The setter only stores the value. No check ties it to TimeStampSpecified, so
                // setting a time alone does not make it appear in the message.
                this.timeStampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified
        {
            get
            {
                return this.timeStampSpecifiedField;
            }
            set
            {
                this.timeStampSpecifiedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OTA_HotelResNotifRQTarget Target
        {
            get
            {
                return this.targetField;
            }
            set
            {
                this.targetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified
        {
            get
            {
                return this.targetSpecifiedField;
            }
            set
            {
                this.targetSpecifiedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable = false)]
        public SourceType[] POS
        {
            get
            {
                return this.posField;
            }
            set
            {
                // The setter keeps the array reference itself. Entries changed after assignment
                // are the ones serialized.
                this.posField = value;
            }
        }
    }

    /// <remarks/>
    public enum OTA_HotelResNotifRQTarget
    {

        /// <remarks/>
        Test,

        /// <remarks/>
        Production,
    }

    /// <remarks/>
    public class OTA_HotelInvCountNotifRQ : OTA_PayloadStdAttributes
    {

        /// <summary>
        /// This property has no XML attribute, so it becomes a child element named Inventories.
        /// That element carries InvCountType's HotelCode attribute and its Inventory children.
        /// </summary>
        private InvCountType inventoriesField;

        /// <remarks/>
        public InvCountType Inventories
        {
            get
            {
                return this.inventoriesField;
            }
            set
            {
                this.inventoriesField = value;
            }
        }
    }

    /// <remarks/>
    public class OTA_ReadRQ : OTA_PayloadStdAttributes
    {

        /// <summary>
        /// ReadRequests becomes a child element. The actual queries are the HotelReadRequest
        /// entries held in its Items array.
        /// </summary>
        private OTA_ReadRQReadRequests readRequestsField;

        /// <remarks/>
        public OTA_ReadRQReadRequests ReadRequests
        {
            get
            {
                return this.readRequestsField;
            }
            set
            {
                this.readRequestsField = value;
            }
        }
    }

    /// <remarks/>
    public class OTA_HotelResNotifRQ : OTA_PayloadStdAttributes
    {

        /// <summary>
        /// HotelReservations becomes a child element. Each reservation inside it is a
        /// HotelReservationsTypeHotelReservation.
        /// </summary>
        private HotelReservationsType hotelReservationsField;

        /// <remarks/>
        public HotelReservationsType HotelReservations
        {
            get
            {
                return this.hotelReservationsField;
            }
            set
            {
                this.hotelReservationsField = value;
            }
        }
    }

    /// <remarks/>
    public class OTA_HotelInvCountNotifRS
    {

        /// <summary>
        /// Items keeps the response's child elements in document order. The serializer maps each
        /// element name to the type listed on the property: Success yields SuccessType, Warnings
        /// yields WarningsType, and Errors yields ErrorsType. The outcome is therefore found by
        /// checking each item's runtime type, for example with "is ErrorsType". Elements not listed
        /// are ignored by XmlSerializer's default reading.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType))]
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorsType))]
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
    public class OTA_ResRetrieveRS
    {

        /// <summary>
        /// Items works like the inventory response's Items, with ReservationsList added. That
        /// element arrives as an OTA_ResRetrieveRSReservationsList whose own Items hold the
        /// bookings, so reading a retrieved reservation takes two type checks, one at each level.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationsList", typeof(OTA_ResRetrieveRSReservationsList))]
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorsType))]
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
    public class OTA_HotelResNotifRS
    {

        /// <summary>
        /// Only the same three outcome types are mapped here. A reservation notification response
        /// carries no payload beyond success, warnings and errors.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType))]
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorsType))]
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
    public class SuccessType
    {
    }

    /// <remarks/>
    public class WarningsType
    {

        /// <summary>
        /// No wrapper element is used. Each Warning child directly under Warnings adds one
        /// WarningType to this array, in document order.
        /// </summary>
        private WarningType[] warningField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType[] Warning
        {
            get
            {
                return this.warningField;
            }
            set
            {
                // Assigning null here, or leaving the array unset, writes an empty Warnings
                // element with no children.
                this.warningField = value;
            }
        }
    }

    /// <remarks/>
    public class ErrorsType
    {

        /// <summary>
        /// This works like WarningsType: every Error element directly under Errors becomes one
        /// ErrorType entry.
        /// </summary>
        private ErrorType[] errorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType[] Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }
    }

    /// <remarks/>
    public class FreeTextType
    {

        /// <summary>
        /// Value is bound with XmlText, so it holds the element's text content rather than a child
        /// element. WarningType, ErrorType and CompanyNameType inherit it, and that is how the
        /// message text of a Warning or Error is read.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    public class WarningType : FreeTextType
    {
    }

    /// <remarks/>
    public class ErrorType : FreeTextType
    {
    }

    /// <remarks/>
    public class SourceType
    {

        /// <summary>
        /// RequestorID and BookingChannel have no XML attributes, so each is written as a child
        /// element of its Source entry.
        /// </summary>
        private SourceTypeRequestorID requestorIDField;

        /// <summary>
        /// BookingChannel only wraps a CompanyName element. With it null, the Source element
        /// carries just RequestorID.
        /// </summary>
        private SourceTypeBookingChannel bookingChannelField;

        /// <remarks/>
        public SourceTypeRequestorID RequestorID
        {
            get
            {
                return this.requestorIDField;
            }
            set
            {
                this.requestorIDField = value;
            }
        }

        /// <remarks/>
        public SourceTypeBookingChannel BookingChannel
        {
            get
            {
                return this.bookingChannelField;
            }
            set
            {
                this.bookingChannelField = value;
            }
        }
    }

    /// <remarks/>
    public class UniqueID_Type
    {

        /// <summary>
        /// ID and ID_Context are both attributes. A null value leaves that attribute off the
        /// element.
        /// </summary>
        private string idField;

        private string iD_ContextField;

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
        public string ID_Context
        {
            get
            {
                return this.iD_ContextField;
            }
            set
            {
                this.iD_ContextField = value;
            }
        }
    }

    /// <remarks/>
    public class SourceTypeRequestorID : UniqueID_Type
    {

        /// <summary>
        /// MessagePassword is added as a third attribute of RequestorID, next to the ID and
        /// ID_Context inherited from UniqueID_Type.
        /// </summary>
        private string messagePasswordField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessagePassword
        {
            get
            {
                return this.messagePasswordField;
            }
            set
            {
                this.messagePasswordField = value;
            }
        }
    }

    /// <remarks/>
    public class SourceTypeBookingChannel
    {

        /// <summary>
        /// CompanyNameType derives from FreeTextType. The company name therefore travels as the
        /// CompanyName element's text, with Code as an attribute on the same element.
        /// </summary>
        private CompanyNameType companyNameField;

        /// <remarks/>
        public CompanyNameType CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }
    }

    /// <remarks/>
    public class CompanyNameType : FreeTextType
    {

        /// <summary>
        /// Code is independent of the text Value. Either can be set without the other.
        /// </summary>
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
    public class InvCountType
    {

        /// <summary>
        /// Inventory is not wrapped. Each entry becomes an Inventory element directly under
        /// Inventories, in array order.
        /// </summary>
        private BaseInvCountType[] inventoryField;

        /// <summary>
        /// HotelCode appears as an attribute of Inventories. It is the only hotel identifier in an
        /// inventory notification, so it applies to every Inventory entry in the message.
        /// </summary>
        private string hotelCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Inventory")]
        public BaseInvCountType[] Inventory
        {
            get
            {
                return this.inventoryField;
            }
            set
            {
                this.inventoryField = value;
            }
        }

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
    public class BaseInvCountType
    {

        /// <summary>
        /// StatusApplicationControl is written as a child element of each Inventory. Its Start, End
        /// and InvCode attributes describe what the InvCounts beside it apply to.
        /// </summary>
        private StatusApplicationControlType statusApplicationControlField;

        /// <summary>
        /// InvCounts is written as a wrapper element holding one InvCount child per entry. As with
        /// POS, null entries are skipped.
        /// </summary>
        private BaseInvCountTypeInvCount[] invCountsField;

        /// <remarks/>
        public StatusApplicationControlType StatusApplicationControl
        {
            get
            {
                return this.statusApplicationControlField;
            }
            set
            {
                this.statusApplicationControlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InvCount", IsNullable = false)]
        public BaseInvCountTypeInvCount[] InvCounts
        {
            get
            {
                return this.invCountsField;
            }
            set
            {
                this.invCountsField = value;
            }
        }
    }

    /// <remarks/>
    public class StatusApplicationControlType
    {

        /// <summary>
        /// Start and End are plain strings, sent verbatim. No date parsing or formatting happens in
        /// these classes, so the text the caller supplies is exactly what goes out.
        /// </summary>
        private string startField;

        private string endField;

        /// <summary>
        /// InvCode is another attribute on StatusApplicationControl. It is left out when null.
        /// </summary>
        private string invCodeField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvCode
        {
            get
            {
                return this.invCodeField;
            }
            set
            {
                this.invCodeField = value;
            }
        }
    }

    /// <remarks/>
    public class BaseInvCountTypeInvCount
    {

        /// <summary>
        /// Count is a string, not a number. A value such as "5" is sent as given, and no numeric or
        /// range check happens at this layer.
        /// </summary>
        private string countField;

        /// <summary>
        /// CountType is also free text. These classes do not limit which codes may be used.
        /// </summary>
        private string countTypeField;

        /// <summary>
        /// The enum has a single member, Allocation, which is also its default. The carried value
        /// is therefore always Allocation; ActionTypeSpecified decides only whether the attribute
        /// appears.
        /// </summary>
        private BaseInvCountTypeInvCountActionType actionTypeField;

        /// <summary>
        /// This flag is false by default, so ActionType is omitted unless a caller sets it to true.
        /// </summary>
        private bool actionTypeSpecifiedField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountType
        {
            get
            {
                return this.countTypeField;
            }
            set
            {
                this.countTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaseInvCountTypeInvCountActionType ActionType
        {
            get
            {
                return this.actionTypeField;
            }
            set
            {
                this.actionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionTypeSpecified
        {
            get
            {
                return this.actionTypeSpecifiedField;
            }
            set
            {
                this.actionTypeSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    public enum BaseInvCountTypeInvCountActionType
    {

        /// <remarks/>
        Allocation,
    }

    /// <remarks/>
    public class OTA_ReadRQReadRequests
    {

        /// <summary>
        /// Only HotelReadRequest is mapped for this array. Putting an object of any other type into
        /// Items makes XmlSerializer fail with an InvalidOperationException when it writes the
        /// message.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelReadRequest", typeof(OTA_ReadRQReadRequestsHotelReadRequest))]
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
    public class OTA_ReadRQReadRequestsHotelReadRequest
    {

        /// <summary>
        /// SelectionCriteria is written as a child element of HotelReadRequest. The hotel is named
        /// by the HotelCode attribute on the same element.
        /// </summary>
        private OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria selectionCriteriaField;

        private string hotelCodeField;

        /// <remarks/>
        public OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria SelectionCriteria
        {
            get
            {
                return this.selectionCriteriaField;
            }
            set
            {
                this.selectionCriteriaField = value;
            }
        }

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
    public class OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteria
    {

        /// <summary>
        /// Undelivered is the only member and the default, so the flag alone controls the output.
        /// With SelectionTypeSpecified true, the element is written as SelectionCriteria
        /// SelectionType="Undelivered"; with it false, SelectionCriteria is written with no
        /// attributes.
        /// </summary>
        private OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType selectionTypeField;

        /// <summary>
        /// The default is false. Callers must set it to true for the selection type to be sent.
        /// </summary>
        private bool selectionTypeSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType SelectionType
        {
            get
            {
                return this.selectionTypeField;
            }
            set
            {
                this.selectionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectionTypeSpecified
        {
            get
            {
                return this.selectionTypeSpecifiedField;
            }
            set
            {
                this.selectionTypeSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    public enum OTA_ReadRQReadRequestsHotelReadRequestSelectionCriteriaSelectionType
    {

        /// <remarks/>
        Undelivered,
    }

    /// <remarks/>
    public class OTA_ResRetrieveRSReservationsList
    {

        /// <summary>
        /// Each HotelReservation child is read as a HotelReservationType and stored in this object
        /// array. Callers therefore cast each item to reach the reservation's members.
        /// </summary>
        private object[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelReservation", typeof(HotelReservationType))]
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
    public class HotelReservationsType
    {

        /// <summary>
        /// The array is not wrapped, so each entry is a HotelReservation element directly under
        /// HotelReservations. The entry type adds no members to HotelReservationType, so it carries
        /// exactly what that base type defines.
        /// </summary>
        private HotelReservationsTypeHotelReservation[] hotelReservationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelReservation")]
        public HotelReservationsTypeHotelReservation[] HotelReservation
        {
            get
            {
                return this.hotelReservationField;
            }
            set
            {
                this.hotelReservationField = value;
            }
        }
    }

    /// <remarks/>
    public class HotelReservationsTypeHotelReservation : HotelReservationType
    {
    }
}
