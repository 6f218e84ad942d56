namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedMaintenanceLineItemStateDataType {
        
        private maintenanceLineItemStateDataType maintenanceLineItemField;
        
        private string reasonField;
        
        public maintenanceLineItemStateDataType maintenanceLineItem {
            get {
                return this.maintenanceLineItemField;
            }
            set {
                this.maintenanceLineItemField = value;
            }
        }
        
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
