namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mapEntitlementsToUserRequestType {
        
        private string userIdField;
        
        private string[] idListField;
        
        private string userAcctField;
        
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("id", IsNullable=false)]
        public string[] idList {
            get {
                return this.idListField;
            }
            set {
                this.idListField = value;
            }
        }
        
        public string userAcct {
            get {
                return this.userAcctField;
            }
            set {
                this.userAcctField = value;
            }
        }
    }
}
