using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoArticle
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BusinessFault", Namespace = "http://ricardo.contracts")]
	public class BusinessFault
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckLiveArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class CheckLiveArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckLiveArticlesResult", Namespace = "http://ricardo.contracts")]
	public class CheckLiveArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckLiveTransactionsParameter", Namespace = "http://ricardo.contracts")]
	public class CheckLiveTransactionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckLiveTransactionsResult", Namespace = "http://ricardo.contracts")]
	public class CheckLiveTransactionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleContactsParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticleContactsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleContactsResult", Namespace = "http://ricardo.contracts")]
	public class GetArticleContactsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleViewsParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticleViewsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleViewsResult", Namespace = "http://ricardo.contracts")]
	public class GetArticleViewsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetBidDetailParameter", Namespace = "http://ricardo.contracts")]
	public class GetBidDetailParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetBidDetailResult", Namespace = "http://ricardo.contracts")]
	public class GetBidDetailResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDisplayArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetDisplayArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDisplayArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetDisplayArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDisplayBrandingArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetDisplayBrandingArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDisplayBrandingArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetDisplayBrandingArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetLatestBidInformationParameter", Namespace = "http://ricardo.contracts")]
	public class GetLatestBidInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetLatestBidInformationResult", Namespace = "http://ricardo.contracts")]
	public class GetLatestBidInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductBasketInfosParameter", Namespace = "http://ricardo.contracts")]
	public class GetProductBasketInfosParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductBasketInfosResult", Namespace = "http://ricardo.contracts")]
	public class GetProductBasketInfosResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductDetailParameter", Namespace = "http://ricardo.contracts")]
	public class GetProductDetailParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductDetailResult", Namespace = "http://ricardo.contracts")]
	public class GetProductDetailResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductUpdateParameter", Namespace = "http://ricardo.contracts")]
	public class GetProductUpdateParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetProductUpdateResult", Namespace = "http://ricardo.contracts")]
	public class GetProductUpdateResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerLogoParameter", Namespace = "http://ricardo.contracts")]
	public class GetSellerLogoParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerLogoResult", Namespace = "http://ricardo.contracts")]
	public class GetSellerLogoResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerOtherArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetSellerOtherArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerOtherArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetSellerOtherArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ReportSuspiciousArticleParameter", Namespace = "http://ricardo.contracts")]
	public class ReportSuspiciousArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ReportSuspiciousArticleResult", Namespace = "http://ricardo.contracts")]
	public class ReportSuspiciousArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "TechnicalFault", Namespace = "http://ricardo.contracts")]
	public class TechnicalFault
	{
	}
}
