namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingServiceCodeType {
        
        /// <remarks/>
        UPSGround,
        
        /// <remarks/>
        UPS3rdDay,
        
        /// <remarks/>
        UPS2ndDay,
        
        /// <remarks/>
        UPSNextDay,
        
        /// <remarks/>
        USPSPriority,
        
        /// <remarks/>
        USPSParcel,
        
        /// <remarks/>
        USPSMedia,
        
        /// <remarks/>
        USPSFirstClass,
        
        /// <remarks/>
        ShippingMethodStandard,
        
        /// <remarks/>
        ShippingMethodExpress,
        
        /// <remarks/>
        ShippingMethodNextDay,
        
        /// <remarks/>
        USPSExpressMail,
        
        /// <remarks/>
        USPSGround,
        
        /// <remarks/>
        Download,
        
        /// <remarks/>
        WillCall_Or_Pickup,
        
        /// <remarks/>
        CustomCode,
    }
}
