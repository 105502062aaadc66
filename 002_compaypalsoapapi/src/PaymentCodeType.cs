namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCodeType {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        echeck,
        
        /// <remarks/>
        instant,
    }
}
