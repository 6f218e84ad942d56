namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferEntitlementsRequestType {
        
        private transferEntitlementInfoType[] entitlementListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("entitlementInfo", IsNullable=false)]
        public transferEntitlementInfoType[] entitlementList {
            get {
                return this.entitlementListField;
            }
            set {
                this.entitlementListField = value;
            }
        }
    }
}
