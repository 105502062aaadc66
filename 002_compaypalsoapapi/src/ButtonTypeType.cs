namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ButtonTypeType {
        
        /// <remarks/>
        BUYNOW,
        
        /// <remarks/>
        CART,
        
        /// <remarks/>
        GIFTCERTIFICATE,
        
        /// <remarks/>
        SUBSCRIBE,
        
        /// <remarks/>
        DONATE,
        
        /// <remarks/>
        UNSUBSCRIBE,
        
        /// <remarks/>
        VIEWCART,
        
        /// <remarks/>
        PAYMENTPLAN,
        
        /// <remarks/>
        AUTOBILLING,
        
        /// <remarks/>
        PAYMENT,
    }
}
