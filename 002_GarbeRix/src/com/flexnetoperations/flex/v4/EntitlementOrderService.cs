/*
 * Wraps the FlexNet Operations v4 entitlement service in a SOAP client. The constructor fixes the
 * endpoint address. searchEntitlementLineItemProperties hands its request to
 * SoapHttpClientProtocol.Invoke, which serializes the request as the literal body element and
 * deserializes the reply into the response type.
 */
namespace GarbeRix.com.flexnetoperations.flex.v4 {
    
    
    /// <summary>
    /// SOAP client of the FlexNet Operations v4 entitlement service, for the one operation that
    /// Product.getOnlineData asks: the line items of an entitlement.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EntitlementOrderServiceSoapBinding", Namespace="urn:v4.webservices.operations.flexnet.com")]
    public partial class EntitlementOrderService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EntitlementOrderService(string url) {
            // This class has no other source for an address, so the endpoint is whatever the
            // caller passes in.
            this.Url = url;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:v4.webservices.operations.flexnet.com/searchEntitlementLineItemProperties", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchEntitlementLineItemPropertiesResponse", Namespace="urn:v4.webservices.operations.flexnet.com")]
        public searchEntitlementLineItemPropertiesResponseType searchEntitlementLineItemProperties([System.Xml.Serialization.XmlElementAttribute("searchEntitlementLineItemPropertiesRequest", Namespace="urn:v4.webservices.operations.flexnet.com")] searchEntitlementLineItemPropertiesRequestType searchEntitlementLineItemPropertiesRequest) {
            // Invoke finds this method's SOAP attributes by the method name, so the string must
            // match the method's own name exactly.
            object[] results = this.Invoke("searchEntitlementLineItemProperties", new object[] {
                        searchEntitlementLineItemPropertiesRequest});
            // A SOAP fault throws a SoapException before this line is reached;
            // Product.getOnlineData catches that exception and logs it as a failure.
            return ((searchEntitlementLineItemPropertiesResponseType)(results[0]));
        }
    }
}
