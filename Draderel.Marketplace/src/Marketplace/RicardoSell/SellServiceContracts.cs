using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoSell
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AddArticlePicturesParameter", Namespace = "http://ricardo.contracts")]
	public class AddArticlePicturesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AddArticlePicturesResult", Namespace = "http://ricardo.contracts")]
	public class AddArticlePicturesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AppendArticleDescriptionParameter", Namespace = "http://ricardo.contracts")]
	public class AppendArticleDescriptionParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AppendArticleDescriptionResult", Namespace = "http://ricardo.contracts")]
	public class AppendArticleDescriptionResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArticleDescriptionParameter", Namespace = "http://ricardo.contracts")]
	public class ArticleDescriptionParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArticleDetailsModel", Namespace = "http://ricardo.contracts")]
	public class ArticleDetailsModel
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArticleInformationParameter", Namespace = "http://ricardo.contracts")]
	public class ArticleInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArticlePictureParameter", Namespace = "http://ricardo.contracts")]
	public class ArticlePictureParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BusinessFault", Namespace = "http://ricardo.contracts")]
	public class BusinessFault : BaseFault
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseArticleParameter", Namespace = "http://ricardo.contracts")]
	public class CloseArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseArticleResult", Namespace = "http://ricardo.contracts")]
	public class CloseArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class CloseArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseArticlesResult", Namespace = "http://ricardo.contracts")]
	public class CloseArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class CloseClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class CloseClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class CloseClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloseClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class CloseClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeletePlannedArticleParameter", Namespace = "http://ricardo.contracts")]
	public class DeletePlannedArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeletePlannedArticleResult", Namespace = "http://ricardo.contracts")]
	public class DeletePlannedArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeletePlannedArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class DeletePlannedArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeletePlannedArticlesResult", Namespace = "http://ricardo.contracts")]
	public class DeletePlannedArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleFeeParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticleFeeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleFeeResult", Namespace = "http://ricardo.contracts")]
	public class GetArticleFeeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticlesFeeParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticlesFeeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticlesFeeResult", Namespace = "http://ricardo.contracts")]
	public class GetArticlesFeeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateArticleFeeParameter", Namespace = "http://ricardo.contracts")]
	public class GetUpdateArticleFeeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateArticleFeeResult", Namespace = "http://ricardo.contracts")]
	public class GetUpdateArticleFeeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateArticlesFeeParameter", Namespace = "http://ricardo.contracts")]
	public class GetUpdateArticlesFeeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateArticlesFeeResult", Namespace = "http://ricardo.contracts")]
	public class GetUpdateArticlesFeeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateClassifiedFeeParameter", Namespace = "http://ricardo.contracts")]
	public class GetUpdateClassifiedFeeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUpdateClassifiedFeeResult", Namespace = "http://ricardo.contracts")]
	public class GetUpdateClassifiedFeeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertArticleParameter", Namespace = "http://ricardo.contracts")]
	public class InsertArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class InsertArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertArticlesResult", Namespace = "http://ricardo.contracts")]
	public class InsertArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class InsertClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class InsertClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class InsertClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class InsertClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertPreviewConvertedClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class InsertPreviewConvertedClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertPreviewConvertedClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class InsertPreviewConvertedClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistArticleParameter", Namespace = "http://ricardo.contracts")]
	public class RelistArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class RelistArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistArticlesResult", Namespace = "http://ricardo.contracts")]
	public class RelistArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedWithoutModificationParameter", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedWithoutModificationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RelistClassifiedsWithoutModificationResult", Namespace = "http://ricardo.contracts")]
	public class RelistClassifiedsWithoutModificationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowPriceParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowPriceParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowPriceResult", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowPriceResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowQuantityParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowQuantityParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowQuantityResult", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowQuantityResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowRelistCountParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowRelistCountParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticleBuyNowRelistCountResult", Namespace = "http://ricardo.contracts")]
	public class UpdateArticleBuyNowRelistCountResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticlePicturesParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateArticlePicturesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateArticlePicturesResult", Namespace = "http://ricardo.contracts")]
	public class UpdateArticlePicturesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateClassifiedPicturesParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateClassifiedPicturesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateClassifiedPicturesResult", Namespace = "http://ricardo.contracts")]
	public class UpdateClassifiedPicturesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class UpdateClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdatePlannedArticlePicturesParameter", Namespace = "http://ricardo.contracts")]
	public class UpdatePlannedArticlePicturesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdatePlannedArticlePicturesResult", Namespace = "http://ricardo.contracts")]
	public class UpdatePlannedArticlePicturesResult
	{
	}
}
