namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SalesVenueType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Venue-Unspecified")]
        VenueUnspecified,
        
        /// <remarks/>
        eBay,
        
        /// <remarks/>
        AnotherMarketPlace,
        
        /// <remarks/>
        OwnWebsite,
        
        /// <remarks/>
        Other,
    }
}
