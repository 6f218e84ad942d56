namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteWebRegKeyResponseType {
        
        private GarbeRix.com.flexnetoperations.flex.v4.StatusInfoType statusInfoField;
        
        private failedDeleteWebRegKeyDataType[] failedDataField;
        
        public GarbeRix.com.flexnetoperations.flex.v4.StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("failedWebRegKey", IsNullable=false)]
        public failedDeleteWebRegKeyDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
    }
}
