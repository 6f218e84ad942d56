namespace GarbeRix.com.flexnetoperations.flex.v4 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class channelPartnerDataType {
        
        private string tierNameField;
        
        private accountIdentifierType accountUnitField;
        
        private userIdentifierType contactField;
        
        private bool currentOwnerField;
        
        private bool currentOwnerFieldSpecified;
        
        /// <remarks/>
        public string tierName {
            get {
                return this.tierNameField;
            }
            set {
                this.tierNameField = value;
            }
        }
        
        /// <remarks/>
        public accountIdentifierType accountUnit {
            get {
                return this.accountUnitField;
            }
            set {
                this.accountUnitField = value;
            }
        }
        
        /// <remarks/>
        public userIdentifierType contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public bool currentOwner {
            get {
                return this.currentOwnerField;
            }
            set {
                this.currentOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentOwnerSpecified {
            get {
                return this.currentOwnerFieldSpecified;
            }
            set {
                this.currentOwnerFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchEntitlementLineItemPropertiesResponseType {
        
        private StatusInfoType statusInfoField;
        
        private entitlementLineItemPropertiesType[] entitlementLineItemField;
        
        /// <remarks/>
        public StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("entitlementLineItem")]
        public entitlementLineItemPropertiesType[] entitlementLineItem {
            get {
                return this.entitlementLineItemField;
            }
            set {
                this.entitlementLineItemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class entitlementLineItemResponseConfigRequestType {
        
        private bool activationIdField;
        
        private bool activationIdFieldSpecified;
        
        private bool descriptionField;
        
        private bool descriptionFieldSpecified;
        
        private bool stateField;
        
        private bool stateFieldSpecified;
        
        private bool activatableItemTypeField;
        
        private bool activatableItemTypeFieldSpecified;
        
        private bool orderIdField;
        
        private bool orderIdFieldSpecified;
        
        private bool orderLineNumberField;
        
        private bool orderLineNumberFieldSpecified;
        
        private bool entitlementIdField;
        
        private bool entitlementIdFieldSpecified;
        
        private bool allowPortalLoginField;
        
        private bool allowPortalLoginFieldSpecified;
        
        private bool soldToField;
        
        private bool soldToFieldSpecified;
        
        private bool soldToDisplayNameField;
        
        private bool soldToDisplayNameFieldSpecified;
        
        private bool entitlementStateField;
        
        private bool entitlementStateFieldSpecified;
        
        private bool entitlementDescriptionField;
        
        private bool entitlementDescriptionFieldSpecified;
        
        private bool shipToEmailField;
        
        private bool shipToEmailFieldSpecified;
        
        private bool shipToAddressField;
        
        private bool shipToAddressFieldSpecified;
        
        private bool parentBulkEntitlementIdField;
        
        private bool parentBulkEntitlementIdFieldSpecified;
        
        private bool bulkEntSoldToField;
        
        private bool bulkEntSoldToFieldSpecified;
        
        private bool bulkEntSoldToDisplayNameField;
        
        private bool bulkEntSoldToDisplayNameFieldSpecified;
        
        private bool productField;
        
        private bool productFieldSpecified;
        
        private bool productDescriptionField;
        
        private bool productDescriptionFieldSpecified;
        
        private bool partNumberField;
        
        private bool partNumberFieldSpecified;
        
        private bool partNumberDescriptionField;
        
        private bool partNumberDescriptionFieldSpecified;
        
        private bool licenseTechnologyField;
        
        private bool licenseTechnologyFieldSpecified;
        
        private bool licenseModelField;
        
        private bool licenseModelFieldSpecified;
        
        private bool lineItemSupportActionField;
        
        private bool lineItemSupportActionFieldSpecified;
        
        private bool parentLineItemField;
        
        private bool parentLineItemFieldSpecified;
        
        private bool startDateField;
        
        private bool startDateFieldSpecified;
        
        private bool startDateOptionField;
        
        private bool startDateOptionFieldSpecified;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private bool termField;
        
        private bool termFieldSpecified;
        
        private bool expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private bool versionDateField;
        
        private bool versionDateFieldSpecified;
        
        private bool versionDateAttributesField;
        
        private bool versionDateAttributesFieldSpecified;
        
        private bool numberOfCopiesField;
        
        private bool numberOfCopiesFieldSpecified;
        
        private bool fulfilledAmountField;
        
        private bool fulfilledAmountFieldSpecified;
        
        private bool numberOfRemainingCopiesField;
        
        private bool numberOfRemainingCopiesFieldSpecified;
        
        private bool isTrustedField;
        
        private bool isTrustedFieldSpecified;
        
        private customAttributeDescriptorType[] customAttributesField;
        
        private bool maintenanceField;
        
        private bool maintenanceFieldSpecified;
        
        private bool maintenancePartNumberField;
        
        private bool maintenancePartNumberFieldSpecified;
        
        private bool fNPTimeZoneValueField;
        
        private bool fNPTimeZoneValueFieldSpecified;
        
        private bool createdOnDateTimeField;
        
        private bool createdOnDateTimeFieldSpecified;
        
        private bool lastModifiedDateTimeField;
        
        private bool lastModifiedDateTimeFieldSpecified;
        
        private bool lineItemAttributesField;
        
        private bool lineItemAttributesFieldSpecified;
        
        private bool maintenanceLineItemAttributesField;
        
        private bool maintenanceLineItemAttributesFieldSpecified;
        
        private bool transferredFromLineItemField;
        
        private bool transferredFromLineItemFieldSpecified;
        
        private bool splitFromLineItemField;
        
        private bool splitFromLineItemFieldSpecified;
        
        private bool fetchCreatedByField;
        
        private bool fetchCreatedByFieldSpecified;
        
        private bool fetchLastModifiedByField;
        
        private bool fetchLastModifiedByFieldSpecified;
        
        /// <remarks/>
        public bool activationId {
            get {
                return this.activationIdField;
            }
            set {
                this.activationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activationIdSpecified {
            get {
                return this.activationIdFieldSpecified;
            }
            set {
                this.activationIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool descriptionSpecified {
            get {
                return this.descriptionFieldSpecified;
            }
            set {
                this.descriptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stateSpecified {
            get {
                return this.stateFieldSpecified;
            }
            set {
                this.stateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool activatableItemType {
            get {
                return this.activatableItemTypeField;
            }
            set {
                this.activatableItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activatableItemTypeSpecified {
            get {
                return this.activatableItemTypeFieldSpecified;
            }
            set {
                this.activatableItemTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderIdSpecified {
            get {
                return this.orderIdFieldSpecified;
            }
            set {
                this.orderIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool orderLineNumber {
            get {
                return this.orderLineNumberField;
            }
            set {
                this.orderLineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderLineNumberSpecified {
            get {
                return this.orderLineNumberFieldSpecified;
            }
            set {
                this.orderLineNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementIdSpecified {
            get {
                return this.entitlementIdFieldSpecified;
            }
            set {
                this.entitlementIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool allowPortalLogin {
            get {
                return this.allowPortalLoginField;
            }
            set {
                this.allowPortalLoginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowPortalLoginSpecified {
            get {
                return this.allowPortalLoginFieldSpecified;
            }
            set {
                this.allowPortalLoginFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool soldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool soldToSpecified {
            get {
                return this.soldToFieldSpecified;
            }
            set {
                this.soldToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool soldToDisplayName {
            get {
                return this.soldToDisplayNameField;
            }
            set {
                this.soldToDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool soldToDisplayNameSpecified {
            get {
                return this.soldToDisplayNameFieldSpecified;
            }
            set {
                this.soldToDisplayNameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool entitlementState {
            get {
                return this.entitlementStateField;
            }
            set {
                this.entitlementStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementStateSpecified {
            get {
                return this.entitlementStateFieldSpecified;
            }
            set {
                this.entitlementStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool entitlementDescription {
            get {
                return this.entitlementDescriptionField;
            }
            set {
                this.entitlementDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementDescriptionSpecified {
            get {
                return this.entitlementDescriptionFieldSpecified;
            }
            set {
                this.entitlementDescriptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool shipToEmail {
            get {
                return this.shipToEmailField;
            }
            set {
                this.shipToEmailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shipToEmailSpecified {
            get {
                return this.shipToEmailFieldSpecified;
            }
            set {
                this.shipToEmailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool shipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shipToAddressSpecified {
            get {
                return this.shipToAddressFieldSpecified;
            }
            set {
                this.shipToAddressFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool parentBulkEntitlementId {
            get {
                return this.parentBulkEntitlementIdField;
            }
            set {
                this.parentBulkEntitlementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool parentBulkEntitlementIdSpecified {
            get {
                return this.parentBulkEntitlementIdFieldSpecified;
            }
            set {
                this.parentBulkEntitlementIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bulkEntSoldTo {
            get {
                return this.bulkEntSoldToField;
            }
            set {
                this.bulkEntSoldToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bulkEntSoldToSpecified {
            get {
                return this.bulkEntSoldToFieldSpecified;
            }
            set {
                this.bulkEntSoldToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bulkEntSoldToDisplayName {
            get {
                return this.bulkEntSoldToDisplayNameField;
            }
            set {
                this.bulkEntSoldToDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bulkEntSoldToDisplayNameSpecified {
            get {
                return this.bulkEntSoldToDisplayNameFieldSpecified;
            }
            set {
                this.bulkEntSoldToDisplayNameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productSpecified {
            get {
                return this.productFieldSpecified;
            }
            set {
                this.productFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool productDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productDescriptionSpecified {
            get {
                return this.productDescriptionFieldSpecified;
            }
            set {
                this.productDescriptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partNumberSpecified {
            get {
                return this.partNumberFieldSpecified;
            }
            set {
                this.partNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool partNumberDescription {
            get {
                return this.partNumberDescriptionField;
            }
            set {
                this.partNumberDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partNumberDescriptionSpecified {
            get {
                return this.partNumberDescriptionFieldSpecified;
            }
            set {
                this.partNumberDescriptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool licenseTechnology {
            get {
                return this.licenseTechnologyField;
            }
            set {
                this.licenseTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licenseTechnologySpecified {
            get {
                return this.licenseTechnologyFieldSpecified;
            }
            set {
                this.licenseTechnologyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool licenseModel {
            get {
                return this.licenseModelField;
            }
            set {
                this.licenseModelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licenseModelSpecified {
            get {
                return this.licenseModelFieldSpecified;
            }
            set {
                this.licenseModelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool lineItemSupportAction {
            get {
                return this.lineItemSupportActionField;
            }
            set {
                this.lineItemSupportActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineItemSupportActionSpecified {
            get {
                return this.lineItemSupportActionFieldSpecified;
            }
            set {
                this.lineItemSupportActionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool parentLineItem {
            get {
                return this.parentLineItemField;
            }
            set {
                this.parentLineItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool parentLineItemSpecified {
            get {
                return this.parentLineItemFieldSpecified;
            }
            set {
                this.parentLineItemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool startDateOption {
            get {
                return this.startDateOptionField;
            }
            set {
                this.startDateOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateOptionSpecified {
            get {
                return this.startDateOptionFieldSpecified;
            }
            set {
                this.startDateOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool isPermanent {
            get {
                return this.isPermanentField;
            }
            set {
                this.isPermanentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPermanentSpecified {
            get {
                return this.isPermanentFieldSpecified;
            }
            set {
                this.isPermanentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termSpecified {
            get {
                return this.termFieldSpecified;
            }
            set {
                this.termFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateSpecified {
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool versionDateAttributes {
            get {
                return this.versionDateAttributesField;
            }
            set {
                this.versionDateAttributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionDateAttributesSpecified {
            get {
                return this.versionDateAttributesFieldSpecified;
            }
            set {
                this.versionDateAttributesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool numberOfCopies {
            get {
                return this.numberOfCopiesField;
            }
            set {
                this.numberOfCopiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfCopiesSpecified {
            get {
                return this.numberOfCopiesFieldSpecified;
            }
            set {
                this.numberOfCopiesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool fulfilledAmount {
            get {
                return this.fulfilledAmountField;
            }
            set {
                this.fulfilledAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fulfilledAmountSpecified {
            get {
                return this.fulfilledAmountFieldSpecified;
            }
            set {
                this.fulfilledAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool numberOfRemainingCopies {
            get {
                return this.numberOfRemainingCopiesField;
            }
            set {
                this.numberOfRemainingCopiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfRemainingCopiesSpecified {
            get {
                return this.numberOfRemainingCopiesFieldSpecified;
            }
            set {
                this.numberOfRemainingCopiesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool isTrusted {
            get {
                return this.isTrustedField;
            }
            set {
                this.isTrustedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTrustedSpecified {
            get {
                return this.isTrustedFieldSpecified;
            }
            set {
                this.isTrustedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public customAttributeDescriptorType[] customAttributes {
            get {
                return this.customAttributesField;
            }
            set {
                this.customAttributesField = value;
            }
        }
        
        /// <remarks/>
        public bool maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintenanceSpecified {
            get {
                return this.maintenanceFieldSpecified;
            }
            set {
                this.maintenanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool maintenancePartNumber {
            get {
                return this.maintenancePartNumberField;
            }
            set {
                this.maintenancePartNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintenancePartNumberSpecified {
            get {
                return this.maintenancePartNumberFieldSpecified;
            }
            set {
                this.maintenancePartNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool FNPTimeZoneValue {
            get {
                return this.fNPTimeZoneValueField;
            }
            set {
                this.fNPTimeZoneValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FNPTimeZoneValueSpecified {
            get {
                return this.fNPTimeZoneValueFieldSpecified;
            }
            set {
                this.fNPTimeZoneValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool createdOnDateTime {
            get {
                return this.createdOnDateTimeField;
            }
            set {
                this.createdOnDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdOnDateTimeSpecified {
            get {
                return this.createdOnDateTimeFieldSpecified;
            }
            set {
                this.createdOnDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool lastModifiedDateTime {
            get {
                return this.lastModifiedDateTimeField;
            }
            set {
                this.lastModifiedDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastModifiedDateTimeSpecified {
            get {
                return this.lastModifiedDateTimeFieldSpecified;
            }
            set {
                this.lastModifiedDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool lineItemAttributes {
            get {
                return this.lineItemAttributesField;
            }
            set {
                this.lineItemAttributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineItemAttributesSpecified {
            get {
                return this.lineItemAttributesFieldSpecified;
            }
            set {
                this.lineItemAttributesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool maintenanceLineItemAttributes {
            get {
                return this.maintenanceLineItemAttributesField;
            }
            set {
                this.maintenanceLineItemAttributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintenanceLineItemAttributesSpecified {
            get {
                return this.maintenanceLineItemAttributesFieldSpecified;
            }
            set {
                this.maintenanceLineItemAttributesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool transferredFromLineItem {
            get {
                return this.transferredFromLineItemField;
            }
            set {
                this.transferredFromLineItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transferredFromLineItemSpecified {
            get {
                return this.transferredFromLineItemFieldSpecified;
            }
            set {
                this.transferredFromLineItemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool splitFromLineItem {
            get {
                return this.splitFromLineItemField;
            }
            set {
                this.splitFromLineItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool splitFromLineItemSpecified {
            get {
                return this.splitFromLineItemFieldSpecified;
            }
            set {
                this.splitFromLineItemFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool fetchCreatedBy {
            get {
                return this.fetchCreatedByField;
            }
            set {
                this.fetchCreatedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fetchCreatedBySpecified {
            get {
                return this.fetchCreatedByFieldSpecified;
            }
            set {
                this.fetchCreatedByFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool fetchLastModifiedBy {
            get {
                return this.fetchLastModifiedByField;
            }
            set {
                this.fetchLastModifiedByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fetchLastModifiedBySpecified {
            get {
                return this.fetchLastModifiedByFieldSpecified;
            }
            set {
                this.fetchLastModifiedByFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class customAttributeDescriptorType {
        
        private string attributeNameField;
        
        /// <remarks/>
        public string attributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchEntitlementLineItemPropertiesRequestType {
        
        private searchActivatableItemDataType queryParamsField;
        
        private entitlementLineItemResponseConfigRequestType entitlementLineItemResponseConfigField;
        
        private string batchSizeField;
        
        private string pageNumberField;
        
        /// <remarks/>
        public searchActivatableItemDataType queryParams {
            get {
                return this.queryParamsField;
            }
            set {
                this.queryParamsField = value;
            }
        }
        
        /// <remarks/>
        public entitlementLineItemResponseConfigRequestType entitlementLineItemResponseConfig {
            get {
                return this.entitlementLineItemResponseConfigField;
            }
            set {
                this.entitlementLineItemResponseConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string batchSize {
            get {
                return this.batchSizeField;
            }
            set {
                this.batchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string pageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class activatableItemDetailType {
        
        private ActivatableItemType activatableItemTypeField;
        
        private string parentBulkEntitlementIdField;
        
        private string entitlementIdField;
        
        private string soldToField;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private StateType entitlementStateField;
        
        private bool entitlementStateFieldSpecified;
        
        private entitlementLineItemDataType activatableItemDataField;
        
        private channelPartnerDataType[] channelPartnersField;
        
        private attributeDescriptorType[] entitlementAttributesField;
        
        /// <remarks/>
        public ActivatableItemType activatableItemType {
            get {
                return this.activatableItemTypeField;
            }
            set {
                this.activatableItemTypeField = value;
            }
        }
        
        /// <remarks/>
        public string parentBulkEntitlementId {
            get {
                return this.parentBulkEntitlementIdField;
            }
            set {
                this.parentBulkEntitlementIdField = value;
            }
        }
        
        /// <remarks/>
        public string entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }
        
        /// <remarks/>
        public string soldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }
        
        /// <remarks/>
        public string shipToEmail {
            get {
                return this.shipToEmailField;
            }
            set {
                this.shipToEmailField = value;
            }
        }
        
        /// <remarks/>
        public string shipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }
        
        /// <remarks/>
        public StateType entitlementState {
            get {
                return this.entitlementStateField;
            }
            set {
                this.entitlementStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementStateSpecified {
            get {
                return this.entitlementStateFieldSpecified;
            }
            set {
                this.entitlementStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public entitlementLineItemDataType activatableItemData {
            get {
                return this.activatableItemDataField;
            }
            set {
                this.activatableItemDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("channelPartner", IsNullable=false)]
        public channelPartnerDataType[] channelPartners {
            get {
                return this.channelPartnersField;
            }
            set {
                this.channelPartnersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public attributeDescriptorType[] entitlementAttributes {
            get {
                return this.entitlementAttributesField;
            }
            set {
                this.entitlementAttributesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchActivatableItemResponseType {
        
        private StatusInfoType statusInfoField;
        
        private activatableItemDetailType[] activatableItemField;
        
        /// <remarks/>
        public StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("activatableItem")]
        public activatableItemDetailType[] activatableItem {
            get {
                return this.activatableItemField;
            }
            set {
                this.activatableItemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchActivatableItemRequestType {
        
        private searchActivatableItemDataType activatableItemSearchCriteriaField;
        
        private string batchSizeField;
        
        private string pageNumberField;
        
        /// <remarks/>
        public searchActivatableItemDataType activatableItemSearchCriteria {
            get {
                return this.activatableItemSearchCriteriaField;
            }
            set {
                this.activatableItemSearchCriteriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string batchSize {
            get {
                return this.batchSizeField;
            }
            set {
                this.batchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string pageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class getBulkEntitlementCountResponseType {
        
        private StatusInfoType statusInfoField;
        
        private string countField;
        
        /// <remarks/>
        public StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class getBulkEntitlementCountRequestType {
        
        private searchBulkEntitlementDataType bulkEntitlementSearchCriteriaField;
        
        /// <remarks/>
        public searchBulkEntitlementDataType bulkEntitlementSearchCriteria {
            get {
                return this.bulkEntitlementSearchCriteriaField;
            }
            set {
                this.bulkEntitlementSearchCriteriaField = value;
            }
        }
    }
}
