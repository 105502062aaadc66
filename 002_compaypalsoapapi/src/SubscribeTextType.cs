namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SubscribeTextType {
        
        /// <remarks/>
        BUYNOW,
        
        /// <remarks/>
        SUBSCRIBE,
    }
}
