namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum IncentiveTypeCodeType {
        
        /// <remarks/>
        Coupon,
        
        /// <remarks/>
        eBayGiftCertificate,
        
        /// <remarks/>
        eBayGiftCard,
        
        /// <remarks/>
        PayPalRewardVoucher,
        
        /// <remarks/>
        MerchantGiftCertificate,
        
        /// <remarks/>
        eBayRewardVoucher,
    }
}
