#pragma warning disable 1591

namespace Marketplace.RicardoSell {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PictureExtension", Namespace="http://ricardo.contracts")]
    public enum PictureExtension : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        png = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleCondition", Namespace="http://ricardo.contracts")]
    public enum ArticleCondition : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewInOriginalPackage = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsNew = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Used = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Collector = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Damaged = 5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageCode", Namespace="http://ricardo.contracts")]
    public enum LanguageCode : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandFrAndDe = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandDe = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SwitzerlandFr = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Denmark = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Greece = 14,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Norway = 20,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InternalReferenceType", Namespace="http://ricardo.contracts")]
    public enum InternalReferenceType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SellerSpecific = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSell.ISellService")]
    public interface ISellService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertArticle", ReplyAction="http://ricardo.contracts/ISellService/InsertArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertArticleResult InsertArticle(InsertArticleParameter insertArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CreateArticle", ReplyAction="http://ricardo.contracts/ISellService/CreateArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertArticleResult CreateArticle(InsertArticleParameter insertArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertArticles", ReplyAction="http://ricardo.contracts/ISellService/InsertArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertArticlesResult InsertArticles(InsertArticlesParameter insertArticlesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseArticle", ReplyAction="http://ricardo.contracts/ISellService/CloseArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        CloseArticleResult CloseArticle(CloseArticleParameter closeArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseArticles", ReplyAction="http://ricardo.contracts/ISellService/CloseArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        CloseArticlesResult CloseArticles(CloseArticlesParameter closeArticlesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/DeletePlannedArticle", ReplyAction="http://ricardo.contracts/ISellService/DeletePlannedArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        DeletePlannedArticleResult DeletePlannedArticle(DeletePlannedArticleParameter deletePlannedArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/DeletePlannedArticles", ReplyAction="http://ricardo.contracts/ISellService/DeletePlannedArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        DeletePlannedArticlesResult DeletePlannedArticles(DeletePlannedArticlesParameter deletePlannedArticlesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/AddArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/AddArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        AddArticlePicturesResult AddArticlePictures(AddArticlePicturesParameter addArticlePicturesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticle", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticleResult UpdateArticle(UpdateArticleParameter updateArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/ModifyArticle", ReplyAction="http://ricardo.contracts/ISellService/ModifyArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticleResult ModifyArticle(UpdateArticleParameter updateArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdatePlannedArticle", ReplyAction="http://ricardo.contracts/ISellService/UpdatePlannedArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdatePlannedArticleResult UpdatePlannedArticle(UpdatePlannedArticleParameter updatePlannedArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticle", ReplyAction="http://ricardo.contracts/ISellService/RelistArticleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistArticleResult RelistArticle(RelistArticleParameter relistArticleParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticleWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistArticleWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistArticleWithoutModificationResult RelistArticleWithoutModification(RelistArticleWithoutModificationParameter relistArticleWithoutModificationParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticlesWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistArticlesWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistArticlesWithoutModificationResult RelistArticlesWithoutModification(RelistArticlesWithoutModificationParameter relistArticlesWithoutParameterResultParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifiedsWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedsWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistClassifiedsWithoutModificationResult RelistClassifiedsWithoutModification(RelistClassifiedsWithoutModificationParameter relistClassifiedsWithoutParameterResultParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifieds", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistClassifiedsResult RelistClassifieds(RelistClassifiedsParameter relistClassifiedsParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistArticles", ReplyAction="http://ricardo.contracts/ISellService/RelistArticlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistArticlesResult RelistArticles(RelistArticlesParameter relistArticlesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/AppendArticleDescription", ReplyAction="http://ricardo.contracts/ISellService/AppendArticleDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        AppendArticleDescriptionResult AppendArticleDescription(AppendArticleDescriptionParameter appendArticleDescriptionParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticlePicturesResult UpdateArticlePictures(UpdateArticlePicturesParameter updateArticlePicturesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdatePlannedArticlePictures", ReplyAction="http://ricardo.contracts/ISellService/UpdatePlannedArticlePicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdatePlannedArticlePicturesResult UpdatePlannedArticlePictures(UpdatePlannedArticlePicturesParameter updatePlannedArticlePicturesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetArticleFee", ReplyAction="http://ricardo.contracts/ISellService/GetArticleFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        GetArticleFeeResult GetArticleFee(GetArticleFeeParameter getArticleFeeParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetArticlesFee", ReplyAction="http://ricardo.contracts/ISellService/GetArticlesFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        GetArticlesFeeResult GetArticlesFee(GetArticlesFeeParameter getArticlesFeeParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateArticleFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateArticleFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        GetUpdateArticleFeeResult GetUpdateArticleFee(GetUpdateArticleFeeParameter getUpdateArticleFeeParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateArticlesFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateArticlesFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        GetUpdateArticlesFeeResult GetUpdateArticlesFee(GetUpdateArticlesFeeParameter getUpdateArticlesFeeParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/GetUpdateClassifiedFee", ReplyAction="http://ricardo.contracts/ISellService/GetUpdateClassifiedFeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        GetUpdateClassifiedFeeResult GetUpdateClassifiedFee(GetUpdateClassifiedFeeParameter getUpdateClassifiedFeeParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseClassified", ReplyAction="http://ricardo.contracts/ISellService/CloseClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        CloseClassifiedResult CloseClassified(CloseClassifiedParameter closeClassifiedParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/CloseClassifieds", ReplyAction="http://ricardo.contracts/ISellService/CloseClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        CloseClassifiedsResult CloseClassifieds(CloseClassifiedsParameter closeClassifiedsParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertClassified", ReplyAction="http://ricardo.contracts/ISellService/InsertClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertClassifiedResult InsertClassified(InsertClassifiedParameter insertClassifiedParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertClassifieds", ReplyAction="http://ricardo.contracts/ISellService/InsertClassifiedsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertClassifiedsResult InsertClassifieds(InsertClassifiedsParameter insertClassifiedsParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateClassified", ReplyAction="http://ricardo.contracts/ISellService/UpdateClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateClassifiedResult UpdateClassified(UpdateClassifiedParameter updateClassifiedParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassified", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistClassifiedResult RelistClassified(RelistClassifiedParameter relistClassifiedParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/RelistClassifiedWithoutModification", ReplyAction="http://ricardo.contracts/ISellService/RelistClassifiedWithoutModificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        RelistClassifiedResult RelistClassifiedWithoutModification(RelistClassifiedWithoutModificationParameter relistClassifiedParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowQuantity", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowQuantityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticleBuyNowQuantityResult UpdateArticleBuyNowQuantity(UpdateArticleBuyNowQuantityParameter updateArticleBuyNowQuantityParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowRelistCount", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowRelistCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticleBuyNowRelistCountResult UpdateArticleBuyNowRelistCount(UpdateArticleBuyNowRelistCountParameter updateArticleBuyNowRelistCountParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateArticleBuyNowPrice", ReplyAction="http://ricardo.contracts/ISellService/UpdateArticleBuyNowPriceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateArticleBuyNowPriceResult UpdateArticleBuyNowPrice(UpdateArticleBuyNowPriceParameter updateArticleBuyNowPriceParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/UpdateClassifiedPictures", ReplyAction="http://ricardo.contracts/ISellService/UpdateClassifiedPicturesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        UpdateClassifiedPicturesResult UpdateClassifiedPictures(UpdateClassifiedPicturesParameter updateclassifiedPicturesParameter);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISellService/InsertPreviewConvertedClassified", ReplyAction="http://ricardo.contracts/ISellService/InsertPreviewConvertedClassifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        InsertPreviewConvertedClassifiedResult InsertPreviewConvertedClassified(InsertPreviewConvertedClassifiedParameter insertPreviewConvertedClassifiedParameter);
    }
}

#pragma warning restore 1591
