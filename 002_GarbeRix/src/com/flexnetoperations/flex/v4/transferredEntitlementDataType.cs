namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferredEntitlementDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private transferredLineItemMapType[] lineItemIdentifierMapField;
        
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lineItemIdentifierMap")]
        public transferredLineItemMapType[] lineItemIdentifierMap {
            get {
                return this.lineItemIdentifierMapField;
            }
            set {
                this.lineItemIdentifierMapField = value;
            }
        }
    }
}
