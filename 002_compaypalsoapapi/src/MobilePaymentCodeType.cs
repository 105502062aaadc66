namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MobilePaymentCodeType {
        
        /// <remarks/>
        P2P,
        
        /// <remarks/>
        HardGoods,
        
        /// <remarks/>
        Donation,
        
        /// <remarks/>
        TopUp,
    }
}
