namespace Marketplace.RicardoSellerAccount {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSellerAccount.ISellerAccountService")]
    public interface ISellerAccountService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetTemplates", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetTemplatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetTemplatesResult GetTemplates(GetTemplatesParameter getTemplatesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetSoldArticle", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetSoldArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetSoldArticleResult GetSoldArticle(GetSoldArticleParameter getSoldArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetSoldArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetSoldArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetSoldArticlesResult GetSoldArticles(GetSoldArticlesParameter getSoldArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetUnsoldArticle", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetUnsoldArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetUnsoldArticleResult GetUnsoldArticle(GetUnsoldArticleParameter getUnsoldArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetUnsoldArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetUnsoldArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetUnsoldArticlesResult GetUnsoldArticles(GetUnsoldArticlesParameter getUnsoldArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetOpenArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetOpenArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetOpenArticlesResult GetOpenArticles(GetOpenArticlesParameter getOpenArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetOpenArticle", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetOpenArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetOpenArticleResult GetOpenArticle(GetOpenArticleParameter getOpenArticleParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetArticle", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetArticleResult GetArticle(GetArticleParameter getArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetPaymentOptions", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetPaymentOptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetPaymentOptionsResult GetPaymentOptions(GetPaymentOptionsParameter getPaymentOptionsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetPlannedArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetPlannedArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetPlannedArticlesResult GetPlannedArticles(GetPlannedArticlesParameter getPlannedArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetPlannedArticle", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetPlannedArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetPlannedArticleResult GetPlannedArticle(GetPlannedArticleParameter getPlannedArticleParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetPlannedPictures", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetPlannedPicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetPlannedPicturesResult GetPlannedPictures(GetPlannedPicturesParameter getPlannedPicturesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetSellerPackages", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetSellerPackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetSellerPackagesResult GetSellerPackages(GetSellerPackagesParameter getSellerPackagesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/InsertSellerPackage", ReplyAction="http://ricardo.contracts/ISellerAccountService/InsertSellerPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        InsertSellerPackageResult InsertSellerPackage(InsertSellerPackageParameter insertSellerPackageParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/SetPremiumPackageAutomaticReactivati" +
            "on", ReplyAction="http://ricardo.contracts/ISellerAccountService/SetPremiumPackageAutomaticReactivati" +
            "onResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        SetPremiumPackageAutomaticReactivationResult SetPremiumPackageAutomaticReactivation(SetPremiumPackageAutomaticReactivationParameter setPremiumPackageAutomaticReactivationParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetClassified", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetClassifiedResult GetClassified(GetClassifiedParameter getClassifiedParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/InsertAnswer", ReplyAction="http://ricardo.contracts/ISellerAccountService/InsertAnswerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        InsertAnswerResult InsertAnswer(InsertAnswerParameter insertAnswerParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetArticlesResult GetArticles(GetArticlesParameter getAuctionsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetClosedArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetClosedArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetClosedArticlesResult GetClosedArticles(GetClosedArticlesParameter getClosedArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetClassifieds", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetClassifiedsResult GetClassifieds(GetClassifiedsParameter getClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetClosedClassifieds", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetClosedClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetClosedClassifiedsResult GetClosedClassifieds(GetClosedClassifiedsParameter getClosedClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/AssertArticleModification", ReplyAction="http://ricardo.contracts/ISellerAccountService/AssertArticleModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        AssertArticleModificationResult AssertArticleModification(AssertArticleModificationParameter assertArticleModificationParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/AssertClassifiedModification", ReplyAction="http://ricardo.contracts/ISellerAccountService/AssertClassifiedModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        AssertClassifiedModificationResult AssertClassifiedModification(AssertClassifiedModificationParameter assertClassifiedModificationParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/AddCardPaymentOption", ReplyAction="http://ricardo.contracts/ISellerAccountService/AddCardPaymentOptionRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        AddCardPaymentOptionResult AddCardPaymentOption(AddCardPaymentOptionParameter addCardPaymentOptionParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/RemoveCardPaymentOption", ReplyAction="http://ricardo.contracts/ISellerAccountService/RemoveCardPaymentOpt" +
            "ionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        RemoveCardPaymentOptionResult RemoveCardPaymentOption(RemoveCardPaymentOptionParameter removeCardPaymentOptionParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/SetCumulativeShipping", ReplyAction="http://ricardo.contracts/ISellerAccountService/SetCumulativeShippin" +
            "gResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        SetCumulativeShippingResult SetCumulativeShipping(SetCumulativeShippingParameter setCumulativeShippingParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetAllSellerArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetAllSellerArticlesR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetAllSellerArticlesResult GetAllSellerArticles(GetAllSellerArticlesParameter getAllSellerArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetDetailedClassifieds", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetDetailedClassifiedsR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetDetailedClassifiedsResult GetDetailedClassifieds(GetDetailedClassifiedsParameter getDetailedClassifiedsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/GetDetailedArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/GetDetailedArticlesRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        GetDetailedArticlesResult GetDetailedArticles(GetDetailedArticlesParameter getDetailedArticlesParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/ArchiveUnarchiveArticles", ReplyAction="http://ricardo.contracts/ISellerAccountService/ArchiveUnarchiveArticlesR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        ArchiveUnarchiveArticlesResult ArchiveUnarchiveArticles(ArchiveUnarchiveArticlesParameter archiveUnarchiveArticlesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/SetSellerTransactions", ReplyAction="http://ricardo.contracts/ISellerAccountService/SetSellerTransactionsRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        SetSellerTransactionsResult SetSellerTransactions(SetSellerTransactionsParameter setSellerTransactionsParameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellerAccountService/SetSellerEWalletStatus", ReplyAction="http://ricardo.contracts/ISellerAccountService/SetSellerEWalletStatus" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action = "BaseFaultAction", Name = "TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action = "BaseFaultAction", Name = "BusinessFault")]
        SetSellerEWalletStatusResult SetSellerEWalletStatus(SetSellerEWalletStatusParameter setSellerEWalletStatusParameter);
    }
}
