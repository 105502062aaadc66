namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ProductCategoryType {
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Airlines,
        
        /// <remarks/>
        Antiques,
        
        /// <remarks/>
        Art,
        
        /// <remarks/>
        Cameras_Photos,
        
        /// <remarks/>
        Cars_Boats_Vehicles_Parts,
        
        /// <remarks/>
        CellPhones_Telecom,
        
        /// <remarks/>
        Coins_PaperMoney,
        
        /// <remarks/>
        Collectibles,
        
        /// <remarks/>
        Computers_Networking,
        
        /// <remarks/>
        ConsumerElectronics,
        
        /// <remarks/>
        Jewelry_Watches,
        
        /// <remarks/>
        MusicalInstruments,
        
        /// <remarks/>
        RealEstate,
        
        /// <remarks/>
        SportsMemorabilia_Cards_FanShop,
        
        /// <remarks/>
        Stamps,
        
        /// <remarks/>
        Tickets,
        
        /// <remarks/>
        Travels,
        
        /// <remarks/>
        Gambling,
        
        /// <remarks/>
        Alcohol,
        
        /// <remarks/>
        Tobacco,
        
        /// <remarks/>
        MoneyTransfer,
        
        /// <remarks/>
        Software,
    }
}
