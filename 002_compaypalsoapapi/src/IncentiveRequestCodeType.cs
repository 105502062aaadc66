namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum IncentiveRequestCodeType {
        
        /// <remarks/>
        InCheckout,
        
        /// <remarks/>
        PreCheckout,
    }
}
