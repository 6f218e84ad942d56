using System;
using System.Xml.Serialization;

namespace GarbeRix.com.flexnetoperations.flex.v4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addOnlyEntitlementLineItemResponseType {
        
        private StatusInfoType statusInfoField;
        
        private failedAddEntitlementLineItemDataType[] failedDataField;
        
        private addedEntitlementLineItemDataType[] responseDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("failedLineItemData", IsNullable=false)]
        public failedAddEntitlementLineItemDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("addedLineItems", IsNullable=false)]
        public addedEntitlementLineItemDataType[] responseData {
            get {
                return this.responseDataField;
            }
            set {
                this.responseDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addOnlyEntitlementLineItemRequestType {
        
        private addEntitlementLineItemDataType[] lineItemField;
        
        private CreateOrUpdateOperationType opTypeField;
        
        private bool opTypeFieldSpecified;
        
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lineItem")]
        public addEntitlementLineItemDataType[] lineItem {
            get {
                return this.lineItemField;
            }
            set {
                this.lineItemField = value;
            }
        }
        
        /// <remarks/>
        public CreateOrUpdateOperationType opType {
            get {
                return this.opTypeField;
            }
            set {
                this.opTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opTypeSpecified {
            get {
                return this.opTypeFieldSpecified;
            }
            set {
                this.opTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedUpdateSimpleEntitlementDataType {
        
        private updateSimpleEntitlementDataType simpleEntitlementField;
        
        private string reasonField;
        
    
        /// <remarks/>
        public updateSimpleEntitlementDataType simpleEntitlement {
            get {
                return this.simpleEntitlementField;
            }
            set {
                this.simpleEntitlementField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateSimpleEntitlementDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private idType entitlementIdField;
        
        private string descriptionField;
        
        private string soldToField;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private string emailTemplateVariationField;
        
        private bool autoDeployField;
        
        private bool autoDeployFieldSpecified;
        
        private channelPartnerDataType[] channelPartnersField;
        
        private bool allowPortalLoginField;
        
        private bool allowPortalLoginFieldSpecified;
        
        private attributeDescriptorType[] entitlementAttributesField;
        
    
        /// <remarks/>
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public idType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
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
        public string emailTemplateVariation {
            get {
                return this.emailTemplateVariationField;
            }
            set {
                this.emailTemplateVariationField = value;
            }
        }
        
        /// <remarks/>
        public bool autoDeploy {
            get {
                return this.autoDeployField;
            }
            set {
                this.autoDeployField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoDeploySpecified {
            get {
                return this.autoDeployFieldSpecified;
            }
            set {
                this.autoDeployFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateSimpleEntitlementResponseType {
        
        private StatusInfoType statusInfoField;
        
        private failedUpdateSimpleEntitlementDataType[] failedDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("failedSimpleEntitlement", IsNullable=false)]
        public failedUpdateSimpleEntitlementDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedUpdateBulkEntitlementDataType {
        
        private updateBulkEntitlementDataType bulkEntitlementField;

        private string reasonField;
        
    
        /// <remarks/>
        public updateBulkEntitlementDataType bulkEntitlement {
            get {
                return this.bulkEntitlementField;
            }
            set {
                this.bulkEntitlementField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateBulkEntitlementDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private idType entitlementIdField;
        
        private string soldToField;
        
        private productIdentifierType productField;
        
        private partNumberIdentifierType partNumberField;
        
        private licenseModelIdentifierType licenseModelField;
        
        private licenseModelIdentifierType alternateLicenseModel1Field;
        
        private licenseModelIdentifierType alternateLicenseModel2Field;
        
        private attributeDescriptorType[] licenseModelAttributesField;
        
        private string fNPTimeZoneValueField;
        
        private policyAttributesListType policyAttributesField;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private string orderIdField;
        
        private string orderLineNumberField;
        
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
        
        private string descriptionField;
        
        private bool autoDeployField;
        
        private bool autoDeployFieldSpecified;
        
        private updateEntitledProductDataListType updatedEntitledProductsField;
        
        private channelPartnerDataType[] channelPartnersField;
        
        private bool allowPortalLoginField;
        
        private bool allowPortalLoginFieldSpecified;
        
    
        /// <remarks/>
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public idType entitlementId {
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
        public productIdentifierType product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public attributeDescriptorType[] licenseModelAttributes {
            get {
                return this.licenseModelAttributesField;
            }
            set {
                this.licenseModelAttributesField = value;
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
        public policyAttributesListType policyAttributes {
            get {
                return this.policyAttributesField;
            }
            set {
                this.policyAttributesField = value;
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool autoDeploy {
            get {
                return this.autoDeployField;
            }
            set {
                this.autoDeployField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoDeploySpecified {
            get {
                return this.autoDeployFieldSpecified;
            }
            set {
                this.autoDeployFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public updateEntitledProductDataListType updatedEntitledProducts {
            get {
                return this.updatedEntitledProductsField;
            }
            set {
                this.updatedEntitledProductsField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateBulkEntitlementResponseType {
        
        private StatusInfoType statusInfoField;
        
        private failedUpdateBulkEntitlementDataType[] failedDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("failedBulkEntitlement", IsNullable=false)]
        public failedUpdateBulkEntitlementDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedAddWebRegKeyDataType {
        
        private addWebRegKeyDataType webRegKeyDataField;
        
        private string reasonField;
        
    
        /// <remarks/>
        public addWebRegKeyDataType webRegKeyData {
            get {
                return this.webRegKeyDataField;
            }
            set {
                this.webRegKeyDataField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addWebRegKeyDataType {
        
        private entitlementIdentifierType bulkEntitlementField;
        
        private webRegKeyDataType webRegKeysField;
        
        /// <remarks/>
        public entitlementIdentifierType bulkEntitlement {
            get {
                return this.bulkEntitlementField;
            }
            set {
                this.bulkEntitlementField = value;
            }
        }
        
        /// <remarks/>
        public webRegKeyDataType webRegKeys {
            get {
                return this.webRegKeysField;
            }
            set {
                this.webRegKeysField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class webRegKeyDataType {
        
        private string[] webRegKeyField;
        
        private bool autoGenerateField;
        
        private bool autoGenerateFieldSpecified;
        
        private string numAutoGenerateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("webRegKey")]
        public string[] webRegKey {
            get {
                return this.webRegKeyField;
            }
            set {
                this.webRegKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool autoGenerate {
            get {
                return this.autoGenerateField;
            }
            set {
                this.autoGenerateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoGenerateSpecified {
            get {
                return this.autoGenerateFieldSpecified;
            }
            set {
                this.autoGenerateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numAutoGenerate {
            get {
                return this.numAutoGenerateField;
            }
            set {
                this.numAutoGenerateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addWebRegKeyResponseType {
        
        private StatusInfoType statusInfoField;
        
        private addWebRegKeyDataType[] responseDataField;
        
        private failedAddWebRegKeyDataType[] failedDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("webRegKeyData", IsNullable=false)]
        public addWebRegKeyDataType[] responseData {
            get {
                return this.responseDataField;
            }
            set {
                this.responseDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("failedWebRegKeyData", IsNullable=false)]
        public failedAddWebRegKeyDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class addWebRegKeyRequestType {
        
        private addWebRegKeyDataType[] webRegKeyDataField;
        
        private bool processSyncField;
        
        private bool processSyncFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("webRegKeyData")]
        public addWebRegKeyDataType[] webRegKeyData {
            get {
                return this.webRegKeyDataField;
            }
            set {
                this.webRegKeyDataField = value;
            }
        }
        
        /// <remarks/>
        public bool processSync {
            get {
                return this.processSyncField;
            }
            set {
                this.processSyncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processSyncSpecified {
            get {
                return this.processSyncFieldSpecified;
            }
            set {
                this.processSyncFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedDeleteEntitlementDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private string reasonField;
        
    
        /// <remarks/>
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteEntitlementResponseType {
        
        private StatusInfoType statusInfoField;
        
        private failedDeleteEntitlementDataType[] failedDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("failedEntitlement", IsNullable=false)]
        public failedDeleteEntitlementDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class deleteEntitlementDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;

        /// <remarks/>
        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createdSimpleEntitlementDataType {
        
        private string recordRefNoField;
        
        private string uniqueIdField;
        
        private string entitlementIdField;
        
        private string[] lineItemUniqueIdsField;
        
        private string[] maintenanceLineItemUniqueIdsField;
        
        private entitlementLineItemIdentifierType[] lineItemIdentifiersField;
        
        private entitlementLineItemIdentifierType[] maintenanceLineItemIdentifiersField;
        
    
        /// <remarks/>
        public string recordRefNo {
            get {
                return this.recordRefNoField;
            }
            set {
                this.recordRefNoField = value;
            }
        }
        
        /// <remarks/>
        public string uniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("lineItemUniqueIds")]
        public string[] lineItemUniqueIds {
            get {
                return this.lineItemUniqueIdsField;
            }
            set {
                this.lineItemUniqueIdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("maintenanceLineItemUniqueIds")]
        public string[] maintenanceLineItemUniqueIds {
            get {
                return this.maintenanceLineItemUniqueIdsField;
            }
            set {
                this.maintenanceLineItemUniqueIdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lineItemIdentifiers")]
        public entitlementLineItemIdentifierType[] lineItemIdentifiers {
            get {
                return this.lineItemIdentifiersField;
            }
            set {
                this.lineItemIdentifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("maintenanceLineItemIdentifiers")]
        public entitlementLineItemIdentifierType[] maintenanceLineItemIdentifiers {
            get {
                return this.maintenanceLineItemIdentifiersField;
            }
            set {
                this.maintenanceLineItemIdentifiersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedSimpleEntitlementDataType {
        
        private createSimpleEntitlementDataType simpleEntitlementField;
        
        private string reasonField;
        
    
        /// <remarks/>
        public createSimpleEntitlementDataType simpleEntitlement {
            get {
                return this.simpleEntitlementField;
            }
            set {
                this.simpleEntitlementField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createSimpleEntitlementDataType {
        
        private idType entitlementIdField;
        
        private string descriptionField;
        
        private string soldToField;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private string emailTemplateVariationField;
        
        private createEntitlementLineItemDataType[] lineItemsField;
        
        private createMaintenanceLineItemDataType[] maintenanceLineItemsField;
        
        private bool autoDeployField;
        
        private bool autoDeployFieldSpecified;
        
        private channelPartnerDataType[] channelPartnersField;
        
        private bool allowPortalLoginField;
        
        private bool allowPortalLoginFieldSpecified;
        
        private attributeDescriptorType[] entitlementAttributesField;
        

        /// <remarks/>
        public idType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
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
        public string emailTemplateVariation {
            get {
                return this.emailTemplateVariationField;
            }
            set {
                this.emailTemplateVariationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lineItems")]
        public createEntitlementLineItemDataType[] lineItems {
            get {
                return this.lineItemsField;
            }
            set {
                this.lineItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("maintenanceLineItems")]
        public createMaintenanceLineItemDataType[] maintenanceLineItems {
            get {
                return this.maintenanceLineItemsField;
            }
            set {
                this.maintenanceLineItemsField = value;
            }
        }
        
        /// <remarks/>
        public bool autoDeploy {
            get {
                return this.autoDeployField;
            }
            set {
                this.autoDeployField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoDeploySpecified {
            get {
                return this.autoDeployFieldSpecified;
            }
            set {
                this.autoDeployFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:v4.webservices.operations.flexnet.com")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createSimpleEntitlementResponseType {
        
        private StatusInfoType statusInfoField;
        
        private failedSimpleEntitlementDataType[] failedDataField;
        
        private createdSimpleEntitlementDataType[] responseDataField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("failedSimpleEntitlement", IsNullable=false)]
        public failedSimpleEntitlementDataType[] failedData {
            get {
                return this.failedDataField;
            }
            set {
                this.failedDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("createdSimpleEntitlement", IsNullable=false)]
        public createdSimpleEntitlementDataType[] responseData {
            get {
                return this.responseDataField;
            }
            set {
                this.responseDataField = value;
            }
        }
    }
}
