namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferLineItemsRequestType {
        
        private transferLineItemInfoType[] lineItemListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("lineItemInfo", IsNullable=false)]
        public transferLineItemInfoType[] lineItemList {
            get {
                return this.lineItemListField;
            }
            set {
                this.lineItemListField = value;
            }
        }
    }
}
