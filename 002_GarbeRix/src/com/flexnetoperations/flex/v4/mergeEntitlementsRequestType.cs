namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mergeEntitlementsRequestType {
        
        private string accountFromField;
        
        private string accountToField;
        
        private bool mergeUsersField;
        
        private bool mergeUsersFieldSpecified;
        
        private bool mergeEntitlementsField;
        
        private bool mergeEntitlementsFieldSpecified;
        
        public string accountFrom {
            get {
                return this.accountFromField;
            }
            set {
                this.accountFromField = value;
            }
        }
        
        public string accountTo {
            get {
                return this.accountToField;
            }
            set {
                this.accountToField = value;
            }
        }
        
        public bool mergeUsers {
            get {
                return this.mergeUsersField;
            }
            set {
                this.mergeUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mergeUsersSpecified {
            get {
                return this.mergeUsersFieldSpecified;
            }
            set {
                this.mergeUsersFieldSpecified = value;
            }
        }
        
        public bool mergeEntitlements {
            get {
                return this.mergeEntitlementsField;
            }
            set {
                this.mergeEntitlementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mergeEntitlementsSpecified {
            get {
                return this.mergeEntitlementsFieldSpecified;
            }
            set {
                this.mergeEntitlementsFieldSpecified = value;
            }
        }
    }
}
