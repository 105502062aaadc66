namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CreditCardTypeType {
        
        /// <remarks/>
        Visa,
        
        /// <remarks/>
        MasterCard,
        
        /// <remarks/>
        Discover,
        
        /// <remarks/>
        Amex,
        
        /// <remarks/>
        Switch,
        
        /// <remarks/>
        Solo,
        
        /// <remarks/>
        Maestro,
    }
}
