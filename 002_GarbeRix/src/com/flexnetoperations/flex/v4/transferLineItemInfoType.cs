namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferLineItemInfoType {
        
        private entitlementLineItemIdentifierType lineItemIdentifierField;
        
        private string numberOfCopiesField;
        
        private bool useSameActivationIdField;
        
        private bool useSameActivationIdFieldSpecified;
        
        private string customActivationIdField;
        
        private bool generateActivationIdField;
        
        private bool generateActivationIdFieldSpecified;
        
        private entitlementIdentifierType entitlementBelongsToField;
        
        public entitlementLineItemIdentifierType lineItemIdentifier {
            get {
                return this.lineItemIdentifierField;
            }
            set {
                this.lineItemIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfCopies {
            get {
                return this.numberOfCopiesField;
            }
            set {
                this.numberOfCopiesField = value;
            }
        }
        
        public bool useSameActivationId {
            get {
                return this.useSameActivationIdField;
            }
            set {
                this.useSameActivationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSameActivationIdSpecified {
            get {
                return this.useSameActivationIdFieldSpecified;
            }
            set {
                this.useSameActivationIdFieldSpecified = value;
            }
        }
        
        public string customActivationId {
            get {
                return this.customActivationIdField;
            }
            set {
                this.customActivationIdField = value;
            }
        }
        
        public bool generateActivationId {
            get {
                return this.generateActivationIdField;
            }
            set {
                this.generateActivationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateActivationIdSpecified {
            get {
                return this.generateActivationIdFieldSpecified;
            }
            set {
                this.generateActivationIdFieldSpecified = value;
            }
        }
        
        public entitlementIdentifierType entitlementBelongsTo {
            get {
                return this.entitlementBelongsToField;
            }
            set {
                this.entitlementBelongsToField = value;
            }
        }
    }
}
