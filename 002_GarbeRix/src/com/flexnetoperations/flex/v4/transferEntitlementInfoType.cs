namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferEntitlementInfoType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private string accountToField;
        
        private bool retainExistingIdsField;
        
        private bool retainExistingIdsFieldSpecified;
        
        private bool returnActiveFulfillmentsField;
        
        private bool returnActiveFulfillmentsFieldSpecified;
        
        private bool forceTransferEvenIfNoTargetUsersField;
        
        private bool forceTransferEvenIfNoTargetUsersFieldSpecified;
        
        private bool forceTransferEvenIfParentAndChildSeparatedField;
        
        private bool forceTransferEvenIfParentAndChildSeparatedFieldSpecified;
        
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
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
        
        public bool retainExistingIds {
            get {
                return this.retainExistingIdsField;
            }
            set {
                this.retainExistingIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retainExistingIdsSpecified {
            get {
                return this.retainExistingIdsFieldSpecified;
            }
            set {
                this.retainExistingIdsFieldSpecified = value;
            }
        }
        
        public bool returnActiveFulfillments {
            get {
                return this.returnActiveFulfillmentsField;
            }
            set {
                this.returnActiveFulfillmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnActiveFulfillmentsSpecified {
            get {
                return this.returnActiveFulfillmentsFieldSpecified;
            }
            set {
                this.returnActiveFulfillmentsFieldSpecified = value;
            }
        }
        
        public bool forceTransferEvenIfNoTargetUsers {
            get {
                return this.forceTransferEvenIfNoTargetUsersField;
            }
            set {
                this.forceTransferEvenIfNoTargetUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceTransferEvenIfNoTargetUsersSpecified {
            get {
                return this.forceTransferEvenIfNoTargetUsersFieldSpecified;
            }
            set {
                this.forceTransferEvenIfNoTargetUsersFieldSpecified = value;
            }
        }
        
        public bool forceTransferEvenIfParentAndChildSeparated {
            get {
                return this.forceTransferEvenIfParentAndChildSeparatedField;
            }
            set {
                this.forceTransferEvenIfParentAndChildSeparatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceTransferEvenIfParentAndChildSeparatedSpecified {
            get {
                return this.forceTransferEvenIfParentAndChildSeparatedFieldSpecified;
            }
            set {
                this.forceTransferEvenIfParentAndChildSeparatedFieldSpecified = value;
            }
        }
    }
}
