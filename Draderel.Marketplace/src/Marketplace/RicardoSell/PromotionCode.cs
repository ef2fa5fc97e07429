namespace Marketplace.RicardoSell {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Defines the available promotions of an article
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PromotionCode", Namespace="http://ricardo.contracts")]
    [Flags()]
    public enum PromotionCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Subtitle = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyNow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumHomePage = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowCase = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thumbnail = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MyArticles = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutomaticIncrement = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumCategoryBronze = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumCategorySilver = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumCategoryGold = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture1 = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture2 = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture3 = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture4 = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture5 = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture6 = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture7 = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture8 = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture9 = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Picture10 = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginUser = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalHomePage = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bold = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Highlight = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumCategory = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedArticle = 33554432,
    }
}
