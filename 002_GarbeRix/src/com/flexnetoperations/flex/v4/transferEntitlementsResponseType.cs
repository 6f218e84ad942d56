namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferEntitlementsResponseType {
        
        private GarbeRix.com.flexnetoperations.flex.v4.StatusInfoType statusInfoField;
        
        private transferredEntitlementDataType[] responseDataField;
        
        private failedTransferEntitlementDataType[] failedDataField;
        
        public GarbeRix.com.flexnetoperations.flex.v4.StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("transferredEntitlement", IsNullable=false)]
        public transferredEntitlementDataType[] responseData {
            get {
                return this.responseDataField;
            }
            set {
                this.responseDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("failedEntitlement", IsNullable=false)]
        public failedTransferEntitlementDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
    }
}
