using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoSellerAccount
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArchiveUnarchiveArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class ArchiveUnarchiveArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArchiveUnarchiveArticlesResult", Namespace = "http://ricardo.contracts")]
	public class ArchiveUnarchiveArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AssertArticleModificationParameter", Namespace = "http://ricardo.contracts")]
	public class AssertArticleModificationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClassifiedParameter", Namespace = "http://ricardo.contracts")]
	public class GetClassifiedParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClassifiedResult", Namespace = "http://ricardo.contracts")]
	public class GetClassifiedResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class GetClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class GetClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClosedArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetClosedArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClosedArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetClosedArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClosedClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class GetClosedClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetClosedClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class GetClosedClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetDetailedArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetDetailedArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedClassifiedsParameter", Namespace = "http://ricardo.contracts")]
	public class GetDetailedClassifiedsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedClassifiedsResult", Namespace = "http://ricardo.contracts")]
	public class GetDetailedClassifiedsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOpenArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetOpenArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOpenArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetOpenArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOpenArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetOpenArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOpenArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetOpenArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPaymentOptionsParameter", Namespace = "http://ricardo.contracts")]
	public class GetPaymentOptionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPaymentOptionsResult", Namespace = "http://ricardo.contracts")]
	public class GetPaymentOptionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetPlannedArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetPlannedArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetPlannedArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetPlannedArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedPicturesParameter", Namespace = "http://ricardo.contracts")]
	public class GetPlannedPicturesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPlannedPicturesResult", Namespace = "http://ricardo.contracts")]
	public class GetPlannedPicturesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerPackagesParameter", Namespace = "http://ricardo.contracts")]
	public class GetSellerPackagesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSellerPackagesResult", Namespace = "http://ricardo.contracts")]
	public class GetSellerPackagesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSoldArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetSoldArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSoldArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetSoldArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSoldArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetSoldArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSoldArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetSoldArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTemplatesParameter", Namespace = "http://ricardo.contracts")]
	public class GetTemplatesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTemplatesResult", Namespace = "http://ricardo.contracts")]
	public class GetTemplatesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUnsoldArticleParameter", Namespace = "http://ricardo.contracts")]
	public class GetUnsoldArticleParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUnsoldArticleResult", Namespace = "http://ricardo.contracts")]
	public class GetUnsoldArticleResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUnsoldArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetUnsoldArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUnsoldArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetUnsoldArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertAnswerParameter", Namespace = "http://ricardo.contracts")]
	public class InsertAnswerParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertAnswerResult", Namespace = "http://ricardo.contracts")]
	public class InsertAnswerResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertSellerPackageParameter", Namespace = "http://ricardo.contracts")]
	public class InsertSellerPackageParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertSellerPackageResult", Namespace = "http://ricardo.contracts")]
	public class InsertSellerPackageResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "SetPremiumPackageAutomaticReactivationParameter", Namespace = "http://ricardo.contracts")]
	public class SetPremiumPackageAutomaticReactivationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "SetPremiumPackageAutomaticReactivationResult", Namespace = "http://ricardo.contracts")]
	public class SetPremiumPackageAutomaticReactivationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "SetSellerTransactionsParameter", Namespace = "http://ricardo.contracts")]
	public class SetSellerTransactionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "SetSellerTransactionsResult", Namespace = "http://ricardo.contracts")]
	public class SetSellerTransactionsResult
	{
	}

	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ShortArticleInfoResult", Namespace = "http://ricardo.contracts")]
	public class ShortArticleInfoResult
	{
		[OptionalField]
		private int ArticleIdField;

		[OptionalField]
		private string TitleField;

		[OptionalField]
		private bool IsCumulativeShippingField;

		[DataMember]
		public int ArticleId
		{
			get
			{
				return this.ArticleIdField;
			}
			set
			{
				this.ArticleIdField = value;
			}
		}

		[DataMember]
		public string Title
		{
			get
			{
				return this.TitleField;
			}
			set
			{
				this.TitleField = value;
			}
		}

		[DataMember]
		public bool IsCumulativeShipping
		{
			get
			{
				return this.IsCumulativeShippingField;
			}
			set
			{
				this.IsCumulativeShippingField = value;
			}
		}
	}
	[Serializable]
	[DebuggerStepThrough]
	[KnownType(typeof(BusinessFault))]
	[KnownType(typeof(TechnicalFault))]
	[DataContract(Name = "BaseFault", Namespace = "http://ricardo.contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class BaseFault
	{
		[OptionalField]
		private string MessageField;

		[DataMember]
		public string Message
		{
			get
			{
				return this.MessageField;
			}
			set
			{
				this.MessageField = value;
			}
		}
	}
	[Serializable]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[DataContract(Name = "TechnicalFault", Namespace = "http://ricardo.contracts")]
	public class TechnicalFault : BaseFault
	{
	}
	[Serializable]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[DataContract(Name = "BusinessFault", Namespace = "http://ricardo.contracts")]
	public class BusinessFault : BaseFault
	{
	}
}
