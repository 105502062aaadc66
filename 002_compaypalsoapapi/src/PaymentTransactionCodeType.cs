namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionCodeType {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("web-accept")]
        webaccept,
        
        /// <remarks/>
        cart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("send-money")]
        sendmoney,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-failed")]
        subscrfailed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-cancel")]
        subscrcancel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-payment")]
        subscrpayment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-signup")]
        subscrsignup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-eot")]
        subscreot,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("subscr-modify")]
        subscrmodify,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mercht-pmt")]
        merchtpmt,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mass-pay")]
        masspay,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("virtual-terminal")]
        virtualterminal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("integral-evolution")]
        integralevolution,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("express-checkout")]
        expresscheckout,
        
        /// <remarks/>
        credit,
    }
}
