using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Marketplace.RicardoSellerAccount
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "SetSellerEWalletStatusParameter", Namespace = "http://ricardo.contracts")]
	public class SetSellerEWalletStatusParameter : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private int CustomerIdField;

		[OptionalField]
		private bool IsBlockedField;

		[DataMember]
		public int CustomerId
		{
			get
			{
				return this.CustomerIdField;
			}
			set
			{
				if (!this.CustomerIdField.Equals(value))
				{
					this.CustomerIdField = value;
					this.RaisePropertyChanged("CustomerId");
				}
			}
		}

		[DataMember]
		public bool IsBlocked
		{
			get
			{
				return this.IsBlockedField;
			}
			set
			{
				if (!this.IsBlockedField.Equals(value))
				{
					this.IsBlockedField = value;
					this.RaisePropertyChanged("IsBlocked");
				}
			}
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}

		public SetSellerEWalletStatusParameter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[Serializable]
	[DataContract(Name = "SetSellerEWalletStatusResult", Namespace = "http://ricardo.contracts")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class SetSellerEWalletStatusResult : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}

		public SetSellerEWalletStatusResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class SellerAccountServiceClient : ClientBase<ISellerAccountService>, ISellerAccountService
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SellerAccountServiceClient()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SellerAccountServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SellerAccountServiceClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, new EndpointAddress(remoteAddress))
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SellerAccountServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SellerAccountServiceClient(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetTemplatesResult GetTemplates(GetTemplatesParameter getTemplatesParameter)
		{
			return base.Channel.GetTemplates(getTemplatesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetSoldArticleResult GetSoldArticle(GetSoldArticleParameter getSoldArticleParameter)
		{
			return base.Channel.GetSoldArticle(getSoldArticleParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetSoldArticlesResult GetSoldArticles(GetSoldArticlesParameter getSoldArticlesParameter)
		{
			return base.Channel.GetSoldArticles(getSoldArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetUnsoldArticleResult GetUnsoldArticle(GetUnsoldArticleParameter getUnsoldArticleParameter)
		{
			return base.Channel.GetUnsoldArticle(getUnsoldArticleParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetUnsoldArticlesResult GetUnsoldArticles(GetUnsoldArticlesParameter getUnsoldArticlesParameter)
		{
			return base.Channel.GetUnsoldArticles(getUnsoldArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetOpenArticlesResult GetOpenArticles(GetOpenArticlesParameter getOpenArticlesParameter)
		{
			return base.Channel.GetOpenArticles(getOpenArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetOpenArticleResult GetOpenArticle(GetOpenArticleParameter getOpenArticleParameter)
		{
			return base.Channel.GetOpenArticle(getOpenArticleParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetArticleResult GetArticle(GetArticleParameter getArticleParameter)
		{
			return base.Channel.GetArticle(getArticleParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPaymentOptionsResult GetPaymentOptions(GetPaymentOptionsParameter getPaymentOptionsParameter)
		{
			return base.Channel.GetPaymentOptions(getPaymentOptionsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPlannedArticlesResult GetPlannedArticles(GetPlannedArticlesParameter getPlannedArticlesParameter)
		{
			return base.Channel.GetPlannedArticles(getPlannedArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPlannedArticleResult GetPlannedArticle(GetPlannedArticleParameter getPlannedArticleParameter)
		{
			return base.Channel.GetPlannedArticle(getPlannedArticleParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPlannedPicturesResult GetPlannedPictures(GetPlannedPicturesParameter getPlannedPicturesParameter)
		{
			return base.Channel.GetPlannedPictures(getPlannedPicturesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetSellerPackagesResult GetSellerPackages(GetSellerPackagesParameter getSellerPackagesParameter)
		{
			return base.Channel.GetSellerPackages(getSellerPackagesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InsertSellerPackageResult InsertSellerPackage(InsertSellerPackageParameter insertSellerPackageParameter)
		{
			return base.Channel.InsertSellerPackage(insertSellerPackageParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetPremiumPackageAutomaticReactivationResult SetPremiumPackageAutomaticReactivation(SetPremiumPackageAutomaticReactivationParameter setPremiumPackageAutomaticReactivationParameter)
		{
			return base.Channel.SetPremiumPackageAutomaticReactivation(setPremiumPackageAutomaticReactivationParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetClassifiedResult GetClassified(GetClassifiedParameter getClassifiedParameter)
		{
			return base.Channel.GetClassified(getClassifiedParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InsertAnswerResult InsertAnswer(InsertAnswerParameter insertAnswerParameter)
		{
			return base.Channel.InsertAnswer(insertAnswerParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetArticlesResult GetArticles(GetArticlesParameter getAuctionsParameter)
		{
			return base.Channel.GetArticles(getAuctionsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetClosedArticlesResult GetClosedArticles(GetClosedArticlesParameter getClosedArticlesParameter)
		{
			return base.Channel.GetClosedArticles(getClosedArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetClassifiedsResult GetClassifieds(GetClassifiedsParameter getClassifiedsParameter)
		{
			return base.Channel.GetClassifieds(getClassifiedsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetClosedClassifiedsResult GetClosedClassifieds(GetClosedClassifiedsParameter getClosedClassifiedsParameter)
		{
			return base.Channel.GetClosedClassifieds(getClosedClassifiedsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AssertArticleModificationResult AssertArticleModification(AssertArticleModificationParameter assertArticleModificationParameter)
		{
			return base.Channel.AssertArticleModification(assertArticleModificationParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AssertClassifiedModificationResult AssertClassifiedModification(AssertClassifiedModificationParameter assertClassifiedModificationParameter)
		{
			return base.Channel.AssertClassifiedModification(assertClassifiedModificationParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AddCardPaymentOptionResult AddCardPaymentOption(AddCardPaymentOptionParameter addCardPaymentOptionParameter)
		{
			return base.Channel.AddCardPaymentOption(addCardPaymentOptionParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RemoveCardPaymentOptionResult RemoveCardPaymentOption(RemoveCardPaymentOptionParameter removeCardPaymentOptionParameter)
		{
			return base.Channel.RemoveCardPaymentOption(removeCardPaymentOptionParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetCumulativeShippingResult SetCumulativeShipping(SetCumulativeShippingParameter setCumulativeShippingParameter)
		{
			return base.Channel.SetCumulativeShipping(setCumulativeShippingParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetAllSellerArticlesResult GetAllSellerArticles(GetAllSellerArticlesParameter getAllSellerArticlesParameter)
		{
			return base.Channel.GetAllSellerArticles(getAllSellerArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetDetailedClassifiedsResult GetDetailedClassifieds(GetDetailedClassifiedsParameter getDetailedClassifiedsParameter)
		{
			return base.Channel.GetDetailedClassifieds(getDetailedClassifiedsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetDetailedArticlesResult GetDetailedArticles(GetDetailedArticlesParameter getDetailedArticlesParameter)
		{
			return base.Channel.GetDetailedArticles(getDetailedArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ArchiveUnarchiveArticlesResult ArchiveUnarchiveArticles(ArchiveUnarchiveArticlesParameter archiveUnarchiveArticlesParameter)
		{
			return base.Channel.ArchiveUnarchiveArticles(archiveUnarchiveArticlesParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetSellerTransactionsResult SetSellerTransactions(SetSellerTransactionsParameter setSellerTransactionsParameter)
		{
			return base.Channel.SetSellerTransactions(setSellerTransactionsParameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetSellerEWalletStatusResult SetSellerEWalletStatus(SetSellerEWalletStatusParameter setSellerEWalletStatusParameter)
		{
			return base.Channel.SetSellerEWalletStatus(setSellerEWalletStatusParameter);
		}
	}
}
