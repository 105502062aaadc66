namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentActionCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Authorization,
        
        /// <remarks/>
        Sale,
        
        /// <remarks/>
        Order,
    }
}
