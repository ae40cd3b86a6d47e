namespace B2011ConfirmBookingRequest
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class message
    {

        private B2011UpdateInventoryRequest.Authentication authenticationField;

        private messageBookingConfirmations bookingConfirmationsField;

        /// <remarks/>
        public B2011UpdateInventoryRequest.Authentication authentication
        {
            get
            {
                return this.authenticationField;
            }
            set
            {
                this.authenticationField = value;
            }
        }

        /// <remarks/>
        public messageBookingConfirmations bookingConfirmations
        {
            get
            {
                return this.bookingConfirmationsField;
            }
            set
            {
                this.bookingConfirmationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class messageBookingConfirmations
    {

        private messageBookingConfirmationsBookingConfirmation[] bookingConfirmationField;

        private string hotelIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bookingConfirmation")]
        public messageBookingConfirmationsBookingConfirmation[] bookingConfirmation
        {
            get
            {
                return this.bookingConfirmationField;
            }
            set
            {
                this.bookingConfirmationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hotelId
        {
            get
            {
                return this.hotelIdField;
            }
            set
            {
                this.hotelIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class messageBookingConfirmationsBookingConfirmation
    {

        private string uniqueIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uniqueId
        {
            get
            {
                return this.uniqueIdField;
            }
            set
            {
                this.uniqueIdField = value;
            }
        }
    }
}
