using System;
using System.ServiceModel;
using Marketplace.RicardoSellerAccount;

namespace Backend.Examples
{
    /// <summary>
    /// ricardo [ADDRESS] [ARTICLE_ID]: switches combined shipping on for an article, lists the seller's
    /// articles, then asks for an article the seller does not have, which the service answers with a fault.
    /// Start the stand-in first: mono stubs/ricardo-seller-account/bin/Debug/net48/RicardoSellerAccountStub.exe
    /// </summary>
    public static class RicardoExample
    {
        public static void Run(string[] args)
        {
            string address = args.Length > 1 ? args[1] : "http://127.0.0.1:8731/SellerAccountService";
            int articleId = args.Length > 2 ? int.Parse(args[2]) : 1001;
            var client = new SellerAccountServiceClient(new BasicHttpBinding(), new EndpointAddress(address));

            client.SetCumulativeShipping(new SetCumulativeShippingParameter { ArticleId = articleId, IsCumulativeShipping = true });
            Console.WriteLine("SetCumulativeShipping " + articleId + ": done");

            var result = client.GetAllSellerArticles(new GetAllSellerArticlesParameter { ArticlesTypes = new[] { ArticlesTypes.All } });
            foreach (var article in result.Articles ?? new ShortArticleInfoResult[0])
                Console.WriteLine("Article " + article.ArticleId + " '" + article.Title + "' cumulative shipping: " + article.IsCumulativeShipping);

            try
            {
                client.SetCumulativeShipping(new SetCumulativeShippingParameter { ArticleId = -1, IsCumulativeShipping = true });
            }
            catch (FaultException<BusinessFault> fault)
            {
                Console.WriteLine("BusinessFault: " + fault.Detail.Message);
            }
            client.Close();
        }
    }
}
