namespace Marketplace.RicardoArticle {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentConditions", Namespace="http://ricardo.contracts")]
    public enum PaymentConditions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeeDescription = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hand = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice14Days = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoice30Days = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Advance = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RicardoPay = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentMethods", Namespace="http://ricardo.contracts")]
    [System.FlagsAttribute()]
    public enum PaymentMethods : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Visa = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KreditkarteViaSeller = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmericanExpress = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Switch = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solo = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delta = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kreditkarte = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Moneybookers = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostBankzahlung = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ewire = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Payback = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ricardopay = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TSPaymentLight = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KreditkarteViaRicardo = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndiaSpecific = 536870912,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bankzahlung = 1073741824,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SellerStatus", Namespace="http://ricardo.contracts")]
    public enum SellerStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuperSellerOneStar = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuperSellerTwoStars = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuperSellerThreeStars = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuperSellerFourStars = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SellerType", Namespace="http://ricardo.contracts")]
    public enum SellerType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NormalSeller = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TopSeller = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarDealer = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_A = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_B = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_C = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_D = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_E = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_F = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_G = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_H = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_I = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_J = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_K = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_L = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_M = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_N = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_O = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_P = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_Q = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_R = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_S = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_T = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_U = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_V = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_W = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_X = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_Y = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group_Z = 30,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Universe", Namespace="http://ricardo.contracts")]
    public enum Universe : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cars = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bikes = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Utilities = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accessories = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Others = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoArticle.IArticleService")]
    public interface IArticleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetDisplayArticle", ReplyAction="http://ricardo.contracts/IArticleService/GetDisplayArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.GetDisplayArticleResult GetDisplayArticle(Marketplace.RicardoArticle.GetDisplayArticleParameter getDisplayArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetProductDetail", ReplyAction="http://ricardo.contracts/IArticleService/GetProductDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetProductDetailResult GetProductDetail(Marketplace.RicardoArticle.GetProductDetailParameter getProductDetailParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetProductBasketInfos", ReplyAction="http://ricardo.contracts/IArticleService/GetProductBasketInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetProductBasketInfosResult GetProductBasketInfos(Marketplace.RicardoArticle.GetProductBasketInfosParameter getProductBasketInfosParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetDisplayBrandingArticle", ReplyAction="http://ricardo.contracts/IArticleService/GetDisplayBrandingArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetDisplayBrandingArticleResult GetDisplayBrandingArticle(Marketplace.RicardoArticle.GetDisplayBrandingArticleParameter getDisplayBrandingArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetLatestBidInformation", ReplyAction="http://ricardo.contracts/IArticleService/GetLatestBidInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.GetLatestBidInformationResult GetLatestBidInformation(Marketplace.RicardoArticle.GetLatestBidInformationParameter getLatestBidInformationParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetProductUpdate", ReplyAction="http://ricardo.contracts/IArticleService/GetProductUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetProductUpdateResult GetProductUpdate(Marketplace.RicardoArticle.GetProductUpdateParameter getProductUpdateParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetBidDetail", ReplyAction="http://ricardo.contracts/IArticleService/GetBidDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.GetBidDetailResult GetBidDetail(Marketplace.RicardoArticle.GetBidDetailParameter getBidDetailParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetArticleContacts", ReplyAction="http://ricardo.contracts/IArticleService/GetArticleContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.GetArticleContactsResult GetArticleContacts(Marketplace.RicardoArticle.GetArticleContactsParameter getArticleContactsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetArticleViews", ReplyAction="http://ricardo.contracts/IArticleService/GetArticleViewsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.GetArticleViewsResult GetArticleViews(Marketplace.RicardoArticle.GetArticleViewsParameter getArticleViewsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetSellerOtherArticles", ReplyAction="http://ricardo.contracts/IArticleService/GetSellerOtherArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetSellerOtherArticlesResult GetSellerOtherArticles(Marketplace.RicardoArticle.GetSellerOtherArticlesParameter getSellerOtherArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/GetSellerLogo", ReplyAction="http://ricardo.contracts/IArticleService/GetSellerLogoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.GetSellerLogoResult GetSellerLogo(Marketplace.RicardoArticle.GetSellerLogoParameter getSellerLogoParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/ReportSuspiciousArticle", ReplyAction="http://ricardo.contracts/IArticleService/ReportSuspiciousArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.ReportSuspiciousArticleResult ReportSuspiciousArticle(Marketplace.RicardoArticle.ReportSuspiciousArticleParameter reportSuspiciousArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/CheckLiveArticles", ReplyAction="http://ricardo.contracts/IArticleService/CheckLiveArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        Marketplace.RicardoArticle.CheckLiveArticlesResult CheckLiveArticles(Marketplace.RicardoArticle.CheckLiveArticlesParameter checkLiveArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/IArticleService/CheckLiveTransactions", ReplyAction="http://ricardo.contracts/IArticleService/CheckLiveTransactionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Marketplace.RicardoArticle.TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        Marketplace.RicardoArticle.CheckLiveTransactionsResult CheckLiveTransactions(Marketplace.RicardoArticle.CheckLiveTransactionsParameter checkLiveTransactionsParameter);
    }
}
