// Stand-in for Ricardo's seller-account SOAP service (ISellerAccountService, http://ricardo.contracts),
// which cannot be reached from here. A ServiceHost with BasicHttpBinding on a loopback address serves
// the same service contract as the client in Draderel.Marketplace. It holds a seller's articles (read at
// start from articles.txt: ArticleId;ArticlesType;Title), switches their combined shipping on request
// and lists them filtered by article type. An unknown article is answered with a BusinessFault; the
// operations it does not serve answer with a TechnicalFault. Faults go out without an action: the contract
// gives both faults the same action (BaseFaultAction), and Mono's WCF client picks the fault type by action
// first, so it would read every fault as the first one; without it, it picks by the detail element.
//
//   mono RicardoSellerAccountStub.exe [PORT] [ARTICLES_FILE]      (default 8731, articles.txt)
//   address: http://127.0.0.1:PORT/SellerAccountService
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using Marketplace.RicardoSellerAccount;

namespace RicardoSellerAccountStub
{
	public class StubArticle
	{
		public int ArticleId;
		public ArticlesTypes Type;
		public string Title;
		public bool IsCumulativeShipping;
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class SellerAccountStub : ISellerAccountService, IServiceBehavior, IErrorHandler
	{
		private readonly List<StubArticle> articles;

		public SellerAccountStub(IEnumerable<StubArticle> articles)
		{
			this.articles = articles.ToList();
		}

		/// <summary>Reads lines "ArticleId;ArticlesType;Title"; blank lines and lines starting with # are skipped.</summary>
		public static List<StubArticle> Load(string file)
		{
			return File.ReadAllLines(file)
				.Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
				.Select(l => l.Split(new[] { ';' }, 3))
				.Select(f => new StubArticle { ArticleId = int.Parse(f[0]), Type = (ArticlesTypes)Enum.Parse(typeof(ArticlesTypes), f[1]), Title = f[2] })
				.ToList();
		}

		/// <summary>Opens the service on http://127.0.0.1:port/SellerAccountService.</summary>
		public ServiceHost Open(int port)
		{
			var host = new ServiceHost(this, new Uri("http://127.0.0.1:" + port + "/SellerAccountService"));
			host.Description.Behaviors.Add(this);
			host.AddServiceEndpoint(typeof(ISellerAccountService), new BasicHttpBinding(), "");
			host.Open();
			return host;
		}

		public SetCumulativeShippingResult SetCumulativeShipping(SetCumulativeShippingParameter p)
		{
			lock (articles)
			{
				var article = articles.FirstOrDefault(a => a.ArticleId == p.ArticleId);
				if (article == null)
				{
					string message = "Article " + p.ArticleId + " does not belong to the seller";
					throw new FaultException<BusinessFault>(new BusinessFault { Message = message }, new FaultReason(message));
				}
				article.IsCumulativeShipping = p.IsCumulativeShipping;
				return new SetCumulativeShippingResult();
			}
		}

		public GetAllSellerArticlesResult GetAllSellerArticles(GetAllSellerArticlesParameter p)
		{
			var types = p.ArticlesTypes ?? new ArticlesTypes[0];
			bool all = types.Length == 0 || types.Contains(ArticlesTypes.All);
			lock (articles)
			{
				return new GetAllSellerArticlesResult
				{
					Articles = articles.Where(a => all || types.Contains(a.Type))
						.Select(a => new ShortArticleInfoResult { ArticleId = a.ArticleId, Title = a.Title, IsCumulativeShipping = a.IsCumulativeShipping })
						.ToArray()
				};
			}
		}

		public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
		{
			foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers)
				dispatcher.ErrorHandlers.Add(this);
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
			if (error is FaultException faultException)
				fault = Message.CreateMessage(version, faultException.CreateMessageFault(), null);
		}

		public bool HandleError(Exception error) => true;
		public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }
		public void Validate(ServiceDescription description, ServiceHostBase host) { }

		private static FaultException<TechnicalFault> Unserved(string operation)
		{
			string message = operation + " is not served by the stand-in";
			return new FaultException<TechnicalFault>(new TechnicalFault { Message = message }, new FaultReason(message));
		}

		public GetTemplatesResult GetTemplates(GetTemplatesParameter p) => throw Unserved("GetTemplates");
		public GetSoldArticleResult GetSoldArticle(GetSoldArticleParameter p) => throw Unserved("GetSoldArticle");
		public GetSoldArticlesResult GetSoldArticles(GetSoldArticlesParameter p) => throw Unserved("GetSoldArticles");
		public GetUnsoldArticleResult GetUnsoldArticle(GetUnsoldArticleParameter p) => throw Unserved("GetUnsoldArticle");
		public GetUnsoldArticlesResult GetUnsoldArticles(GetUnsoldArticlesParameter p) => throw Unserved("GetUnsoldArticles");
		public GetOpenArticlesResult GetOpenArticles(GetOpenArticlesParameter p) => throw Unserved("GetOpenArticles");
		public GetOpenArticleResult GetOpenArticle(GetOpenArticleParameter p) => throw Unserved("GetOpenArticle");
		public GetArticleResult GetArticle(GetArticleParameter p) => throw Unserved("GetArticle");
		public GetPaymentOptionsResult GetPaymentOptions(GetPaymentOptionsParameter p) => throw Unserved("GetPaymentOptions");
		public GetPlannedArticlesResult GetPlannedArticles(GetPlannedArticlesParameter p) => throw Unserved("GetPlannedArticles");
		public GetPlannedArticleResult GetPlannedArticle(GetPlannedArticleParameter p) => throw Unserved("GetPlannedArticle");
		public GetPlannedPicturesResult GetPlannedPictures(GetPlannedPicturesParameter p) => throw Unserved("GetPlannedPictures");
		public GetSellerPackagesResult GetSellerPackages(GetSellerPackagesParameter p) => throw Unserved("GetSellerPackages");
		public InsertSellerPackageResult InsertSellerPackage(InsertSellerPackageParameter p) => throw Unserved("InsertSellerPackage");
		public SetPremiumPackageAutomaticReactivationResult SetPremiumPackageAutomaticReactivation(SetPremiumPackageAutomaticReactivationParameter p) => throw Unserved("SetPremiumPackageAutomaticReactivation");
		public GetClassifiedResult GetClassified(GetClassifiedParameter p) => throw Unserved("GetClassified");
		public InsertAnswerResult InsertAnswer(InsertAnswerParameter p) => throw Unserved("InsertAnswer");
		public GetArticlesResult GetArticles(GetArticlesParameter p) => throw Unserved("GetArticles");
		public GetClosedArticlesResult GetClosedArticles(GetClosedArticlesParameter p) => throw Unserved("GetClosedArticles");
		public GetClassifiedsResult GetClassifieds(GetClassifiedsParameter p) => throw Unserved("GetClassifieds");
		public GetClosedClassifiedsResult GetClosedClassifieds(GetClosedClassifiedsParameter p) => throw Unserved("GetClosedClassifieds");
		public AssertArticleModificationResult AssertArticleModification(AssertArticleModificationParameter p) => throw Unserved("AssertArticleModification");
		public AssertClassifiedModificationResult AssertClassifiedModification(AssertClassifiedModificationParameter p) => throw Unserved("AssertClassifiedModification");
		public AddCardPaymentOptionResult AddCardPaymentOption(AddCardPaymentOptionParameter p) => throw Unserved("AddCardPaymentOption");
		public RemoveCardPaymentOptionResult RemoveCardPaymentOption(RemoveCardPaymentOptionParameter p) => throw Unserved("RemoveCardPaymentOption");
		public GetDetailedClassifiedsResult GetDetailedClassifieds(GetDetailedClassifiedsParameter p) => throw Unserved("GetDetailedClassifieds");
		public GetDetailedArticlesResult GetDetailedArticles(GetDetailedArticlesParameter p) => throw Unserved("GetDetailedArticles");
		public ArchiveUnarchiveArticlesResult ArchiveUnarchiveArticles(ArchiveUnarchiveArticlesParameter p) => throw Unserved("ArchiveUnarchiveArticles");
		public SetSellerTransactionsResult SetSellerTransactions(SetSellerTransactionsParameter p) => throw Unserved("SetSellerTransactions");
		public SetSellerEWalletStatusResult SetSellerEWalletStatus(SetSellerEWalletStatusParameter p) => throw Unserved("SetSellerEWalletStatus");
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
			string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "articles.txt");
			var stub = new SellerAccountStub(SellerAccountStub.Load(file));
			var host = stub.Open(port);
			Console.WriteLine("Ricardo seller-account stand-in on " + host.BaseAddresses[0]);
			new ManualResetEvent(false).WaitOne();
		}
	}
}
