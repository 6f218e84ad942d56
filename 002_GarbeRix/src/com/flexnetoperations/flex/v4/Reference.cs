namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchEntitlementMaintenanceLineItemPropertiesResponseType {
        
        private StatusInfoType statusInfoField;
        
        private entitlementMaintenanceLineItemPropertiesType[] entitlementMaintenanceLineItemField;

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
        [System.Xml.Serialization.XmlElementAttribute("entitlementMaintenanceLineItem")]
        public entitlementMaintenanceLineItemPropertiesType[] entitlementMaintenanceLineItem {
            get {
                return this.entitlementMaintenanceLineItemField;
            }
            set {
                this.entitlementMaintenanceLineItemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class entitlementMaintenanceLineItemResponseConfigRequestType {
        
        private bool activationIdField;
        
        private bool activationIdFieldSpecified;
        
        private bool stateField;
        
        private bool stateFieldSpecified;
        
        private bool orderIdField;
        
        private bool orderIdFieldSpecified;
        
        private bool orderLineNumberField;
        
        private bool orderLineNumberFieldSpecified;
        
        private bool entitlementIdField;
        
        private bool entitlementIdFieldSpecified;
        
        private bool maintenanceProductField;
        
        private bool maintenanceProductFieldSpecified;
        
        private bool maintenancePartNumberField;
        
        private bool maintenancePartNumberFieldSpecified;
        
        private bool maintenancePartNumberDescriptionField;
        
        private bool maintenancePartNumberDescriptionFieldSpecified;
        
        private bool startDateField;
        
        private bool startDateFieldSpecified;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private bool expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private bool createdOnDateTimeField;
        
        private bool createdOnDateTimeFieldSpecified;
        
        private bool lastModifiedDateTimeField;
        
        private bool lastModifiedDateTimeFieldSpecified;
        
        private bool maintenanceLineItemAttributesField;
        
        private bool maintenanceLineItemAttributesFieldSpecified;
        
        private bool linkedEntitlementLineItemField;
        
        private bool linkedEntitlementLineItemFieldSpecified;
        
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
        public bool maintenanceProduct {
            get {
                return this.maintenanceProductField;
            }
            set {
                this.maintenanceProductField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintenanceProductSpecified {
            get {
                return this.maintenanceProductFieldSpecified;
            }
            set {
                this.maintenanceProductFieldSpecified = value;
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
        public bool maintenancePartNumberDescription {
            get {
                return this.maintenancePartNumberDescriptionField;
            }
            set {
                this.maintenancePartNumberDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maintenancePartNumberDescriptionSpecified {
            get {
                return this.maintenancePartNumberDescriptionFieldSpecified;
            }
            set {
                this.maintenancePartNumberDescriptionFieldSpecified = value;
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
        public bool linkedEntitlementLineItem {
            get {
                return this.linkedEntitlementLineItemField;
            }
            set {
                this.linkedEntitlementLineItemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkedEntitlementLineItemSpecified {
            get {
                return this.linkedEntitlementLineItemFieldSpecified;
            }
            set {
                this.linkedEntitlementLineItemFieldSpecified = value;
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
    public partial class searchMaintenanceLineItemDataType {
        
        private SimpleQueryType entitlementIdField;
        
        private SimpleQueryType activationIdField;
        
        private SimpleQueryType maintenanceProductNameField;
        
        private SimpleQueryType maintenanceProductVersionField;
        
        private SimpleQueryType partNumberField;
        
        private DateQueryType startDateField;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private DateQueryType expirationDateField;
        
        private DateTimeQueryType createdOnDateTimeField;
        
        private DateTimeQueryType lastModifiedDateTimeField;
        
        private SimpleQueryType orderIdField;
        
        private SimpleQueryType orderLineNumberField;
        
        private bool withNoOrderIdField;
        
        private bool withNoOrderIdFieldSpecified;
        
        private customAttributeQueryType[] maintenanceLineItemAttributesField;

        /// <remarks/>
        public SimpleQueryType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType activationId {
            get {
                return this.activationIdField;
            }
            set {
                this.activationIdField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType maintenanceProductName {
            get {
                return this.maintenanceProductNameField;
            }
            set {
                this.maintenanceProductNameField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType maintenanceProductVersion {
            get {
                return this.maintenanceProductVersionField;
            }
            set {
                this.maintenanceProductVersionField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        /// <remarks/>
        public DateQueryType startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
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
        public DateQueryType expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        public DateTimeQueryType createdOnDateTime {
            get {
                return this.createdOnDateTimeField;
            }
            set {
                this.createdOnDateTimeField = value;
            }
        }

        /// <remarks/>
        public DateTimeQueryType lastModifiedDateTime {
            get {
                return this.lastModifiedDateTimeField;
            }
            set {
                this.lastModifiedDateTimeField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public SimpleQueryType orderLineNumber {
            get {
                return this.orderLineNumberField;
            }
            set {
                this.orderLineNumberField = value;
            }
        }

        /// <remarks/>
        public bool withNoOrderId {
            get {
                return this.withNoOrderIdField;
            }
            set {
                this.withNoOrderIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withNoOrderIdSpecified {
            get {
                return this.withNoOrderIdFieldSpecified;
            }
            set {
                this.withNoOrderIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public customAttributeQueryType[] maintenanceLineItemAttributes {
            get {
                return this.maintenanceLineItemAttributesField;
            }
            set {
                this.maintenanceLineItemAttributesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class searchEntitlementMaintenanceLineItemPropertiesRequestType {
        
        private searchMaintenanceLineItemDataType queryParamsField;
        
        private entitlementMaintenanceLineItemResponseConfigRequestType entitlementMaintenanceLineItemResponseConfigField;
        
        private string batchSizeField;
        
        private string pageNumberField;

        /// <remarks/>
        public searchMaintenanceLineItemDataType queryParams {
            get {
                return this.queryParamsField;
            }
            set {
                this.queryParamsField = value;
            }
        }

        /// <remarks/>
        public entitlementMaintenanceLineItemResponseConfigRequestType entitlementMaintenanceLineItemResponseConfig {
            get {
                return this.entitlementMaintenanceLineItemResponseConfigField;
            }
            set {
                this.entitlementMaintenanceLineItemResponseConfigField = value;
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
    public partial class maintenanceLineItemPropertiesType {
        
        private entitlementLineItemIdentifierType activationIdField;
        
        private productIdentifierType maintenanceProductField;
        
        private partNumberIdentifierType partNumberField;
        
        private string orderIdField;
        
        private string orderLineNumberField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private System.DateTime expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private StateType stateField;
        
        private bool stateFieldSpecified;
        
        private attributeDescriptorType[] maintenanceLineItemAttributesField;

        /// <remarks/>
        public entitlementLineItemIdentifierType activationId {
            get {
                return this.activationIdField;
            }
            set {
                this.activationIdField = value;
            }
        }

        /// <remarks/>
        public productIdentifierType maintenanceProduct {
            get {
                return this.maintenanceProductField;
            }
            set {
                this.maintenanceProductField = value;
            }
        }

        /// <remarks/>
        public partNumberIdentifierType partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        /// <remarks/>
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public string orderLineNumber {
            get {
                return this.orderLineNumberField;
            }
            set {
                this.orderLineNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDate {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expirationDate {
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
        public StateType state {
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
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public attributeDescriptorType[] maintenanceLineItemAttributes {
            get {
                return this.maintenanceLineItemAttributesField;
            }
            set {
                this.maintenanceLineItemAttributesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class entitlementLineItemPropertiesType {
        
        private entitlementLineItemIdentifierType activationIdField;
        
        private string descriptionField;
        
        private StateType stateField;
        
        private bool stateFieldSpecified;
        
        private ActivatableItemType activatableItemTypeField;
        
        private bool activatableItemTypeFieldSpecified;
        
        private string orderIdField;
        
        private string orderLineNumberField;
        
        private entitlementIdentifierType entitlementIdField;
        
        private accountIdentifierType soldToField;
        
        private string soldToDisplayNameField;
        
        private StateType entitlementStateField;
        
        private bool entitlementStateFieldSpecified;
        
        private string entitlementDescriptionField;
        
        private bool allowPortalLoginField;
        
        private bool allowPortalLoginFieldSpecified;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private entitlementIdentifierType parentBulkEntitlementIdField;
        
        private accountIdentifierType bulkEntSoldToField;
        
        private string bulkEntSoldToDisplayNameField;
        
        private productIdentifierType productField;
        
        private string productDescriptionField;
        
        private partNumberIdentifierType partNumberField;
        
        private string partNumberDescriptionField;
        
        private licenseTechnologyIdentifierType licenseTechnologyField;
        
        private licenseModelIdentifierType licenseModelField;
        
        private licenseModelIdentifierType alternateLicenseModel1Field;
        
        private licenseModelIdentifierType alternateLicenseModel2Field;
        
        private LineItemType lineItemSupportActionField;
        
        private bool lineItemSupportActionFieldSpecified;
        
        private entitlementLineItemIdentifierType parentLineItemField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private StartDateOptionType startDateOptionField;
        
        private bool startDateOptionFieldSpecified;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private DurationType termField;
        
        private System.DateTime expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        private System.DateTime versionDateField;
        
        private bool versionDateFieldSpecified;
        
        private versionDateAttributesType versionDateAttributesField;
        
        private string numberOfCopiesField;
        
        private string fulfilledAmountField;
        
        private string numberOfRemainingCopiesField;
        
        private bool isTrustedField;
        
        private bool isTrustedFieldSpecified;
        
        private attributeDescriptorType[] customAttributesField;
        
        private entitledProductDataType[] entitledProductsField;
        
        private channelPartnerDataType[] channelPartnersField;
        
        private maintenanceLineItemPropertiesType[] maintenanceLineItemsField;
        
        private string fNPTimeZoneValueField;
        
        private System.DateTime createdOnDateTimeField;
        
        private bool createdOnDateTimeFieldSpecified;
        
        private System.DateTime lastModifiedDateTimeField;
        
        private bool lastModifiedDateTimeFieldSpecified;
        
        private string createdByField;
        
        private string lastModifiedByField;
        
        private attributeDescriptorType[] lineItemAttributesField;
        
        private string transferredFromLineItemField;
        
        private string splitFromLineItemField;

        /// <remarks/>
        public entitlementLineItemIdentifierType activationId {
            get {
                return this.activationIdField;
            }
            set {
                this.activationIdField = value;
            }
        }

        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public StateType state {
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
        public ActivatableItemType activatableItemType {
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
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        /// <remarks/>
        public string orderLineNumber {
            get {
                return this.orderLineNumberField;
            }
            set {
                this.orderLineNumberField = value;
            }
        }

        /// <remarks/>
        public entitlementIdentifierType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }

        /// <remarks/>
        public accountIdentifierType soldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }

        /// <remarks/>
        public string soldToDisplayName {
            get {
                return this.soldToDisplayNameField;
            }
            set {
                this.soldToDisplayNameField = value;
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
        public string entitlementDescription {
            get {
                return this.entitlementDescriptionField;
            }
            set {
                this.entitlementDescriptionField = value;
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
        public entitlementIdentifierType parentBulkEntitlementId {
            get {
                return this.parentBulkEntitlementIdField;
            }
            set {
                this.parentBulkEntitlementIdField = value;
            }
        }

        /// <remarks/>
        public accountIdentifierType bulkEntSoldTo {
            get {
                return this.bulkEntSoldToField;
            }
            set {
                this.bulkEntSoldToField = value;
            }
        }

        /// <remarks/>
        public string bulkEntSoldToDisplayName {
            get {
                return this.bulkEntSoldToDisplayNameField;
            }
            set {
                this.bulkEntSoldToDisplayNameField = value;
            }
        }

        /// <remarks/>
        public productIdentifierType product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }

        /// <remarks/>
        public string productDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
            }
        }

        /// <remarks/>
        public partNumberIdentifierType partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        /// <remarks/>
        public string partNumberDescription {
            get {
                return this.partNumberDescriptionField;
            }
            set {
                this.partNumberDescriptionField = value;
            }
        }

        /// <remarks/>
        public licenseTechnologyIdentifierType licenseTechnology {
            get {
                return this.licenseTechnologyField;
            }
            set {
                this.licenseTechnologyField = value;
            }
        }

        /// <remarks/>
        public licenseModelIdentifierType licenseModel {
            get {
                return this.licenseModelField;
            }
            set {
                this.licenseModelField = value;
            }
        }

        /// <remarks/>
        public licenseModelIdentifierType alternateLicenseModel1 {
            get {
                return this.alternateLicenseModel1Field;
            }
            set {
                this.alternateLicenseModel1Field = value;
            }
        }

        /// <remarks/>
        public licenseModelIdentifierType alternateLicenseModel2 {
            get {
                return this.alternateLicenseModel2Field;
            }
            set {
                this.alternateLicenseModel2Field = value;
            }
        }

        /// <remarks/>
        public LineItemType lineItemSupportAction {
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
        public entitlementLineItemIdentifierType parentLineItem {
            get {
                return this.parentLineItemField;
            }
            set {
                this.parentLineItemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDate {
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
        public StartDateOptionType startDateOption {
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
        public DurationType term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expirationDate {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime versionDate {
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
        public versionDateAttributesType versionDateAttributes {
            get {
                return this.versionDateAttributesField;
            }
            set {
                this.versionDateAttributesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfCopies {
            get {
                return this.numberOfCopiesField;
            }
            set {
                this.numberOfCopiesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string fulfilledAmount {
            get {
                return this.fulfilledAmountField;
            }
            set {
                this.fulfilledAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfRemainingCopies {
            get {
                return this.numberOfRemainingCopiesField;
            }
            set {
                this.numberOfRemainingCopiesField = value;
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
        public attributeDescriptorType[] customAttributes {
            get {
                return this.customAttributesField;
            }
            set {
                this.customAttributesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("entitledProduct", IsNullable=false)]
        public entitledProductDataType[] entitledProducts {
            get {
                return this.entitledProductsField;
            }
            set {
                this.entitledProductsField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("maintenanceLineItems")]
        public maintenanceLineItemPropertiesType[] maintenanceLineItems {
            get {
                return this.maintenanceLineItemsField;
            }
            set {
                this.maintenanceLineItemsField = value;
            }
        }

        /// <remarks/>
        public string FNPTimeZoneValue {
            get {
                return this.fNPTimeZoneValueField;
            }
            set {
                this.fNPTimeZoneValueField = value;
            }
        }

        /// <remarks/>
        public System.DateTime createdOnDateTime {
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
        public System.DateTime lastModifiedDateTime {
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
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }

        /// <remarks/>
        public string lastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public attributeDescriptorType[] lineItemAttributes {
            get {
                return this.lineItemAttributesField;
            }
            set {
                this.lineItemAttributesField = value;
            }
        }

        /// <remarks/>
        public string transferredFromLineItem {
            get {
                return this.transferredFromLineItemField;
            }
            set {
                this.transferredFromLineItemField = value;
            }
        }

        /// <remarks/>
        public string splitFromLineItem {
            get {
                return this.splitFromLineItemField;
            }
            set {
                this.splitFromLineItemField = value;
            }
        }
    }
}
