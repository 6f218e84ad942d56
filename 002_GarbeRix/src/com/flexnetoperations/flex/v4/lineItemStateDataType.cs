namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lineItemStateDataType {
        
        private entitlementLineItemIdentifierType lineItemIdentifierField;
        
        private StateType stateToSetField;
        
        private bool includeChildItemsField;
        
        private bool includeChildItemsFieldSpecified;
        
        public entitlementLineItemIdentifierType lineItemIdentifier {
            get {
                return this.lineItemIdentifierField;
            }
            set {
                this.lineItemIdentifierField = value;
            }
        }
        
        public StateType stateToSet {
            get {
                return this.stateToSetField;
            }
            set {
                this.stateToSetField = value;
            }
        }
        
        public bool includeChildItems {
            get {
                return this.includeChildItemsField;
            }
            set {
                this.includeChildItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeChildItemsSpecified {
            get {
                return this.includeChildItemsFieldSpecified;
            }
            set {
                this.includeChildItemsFieldSpecified = value;
            }
        }
    }
}
