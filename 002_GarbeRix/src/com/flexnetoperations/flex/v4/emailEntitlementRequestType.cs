namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class emailEntitlementRequestType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private bool ignoreExistingEmailListField;
        
        private bool ignoreExistingEmailListFieldSpecified;
        
        private bool validateEmailAddressesField;
        
        private bool validateEmailAddressesFieldSpecified;
        
        private string[] emailIdListField;
        
        private string[] ccEmailIdListField;
        
        private string[] bccEmailIdListField;
        
        private string localeField;
        
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
        
        public bool ignoreExistingEmailList {
            get {
                return this.ignoreExistingEmailListField;
            }
            set {
                this.ignoreExistingEmailListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ignoreExistingEmailListSpecified {
            get {
                return this.ignoreExistingEmailListFieldSpecified;
            }
            set {
                this.ignoreExistingEmailListFieldSpecified = value;
            }
        }
        
        public bool validateEmailAddresses {
            get {
                return this.validateEmailAddressesField;
            }
            set {
                this.validateEmailAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validateEmailAddressesSpecified {
            get {
                return this.validateEmailAddressesFieldSpecified;
            }
            set {
                this.validateEmailAddressesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("emailId", IsNullable=false)]
        public string[] emailIdList {
            get {
                return this.emailIdListField;
            }
            set {
                this.emailIdListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("emailId", IsNullable=false)]
        public string[] ccEmailIdList {
            get {
                return this.ccEmailIdListField;
            }
            set {
                this.ccEmailIdListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("emailId", IsNullable=false)]
        public string[] bccEmailIdList {
            get {
                return this.bccEmailIdListField;
            }
            set {
                this.bccEmailIdListField = value;
            }
        }
        
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
    }
}
