using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Marketplace.RicardoSellerAccount;
using RicardoSellerAccountStub;
using Xunit;

namespace Backend.Tests
{
    public class MarketplaceTests
    {
        private static void WithStandIn(System.Action<SellerAccountServiceClient> use)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var stub = new SellerAccountStub(new[]
            {
                new StubArticle { ArticleId = 7, Type = ArticlesTypes.Core, Title = "Lampe" },
                new StubArticle { ArticleId = 8, Type = ArticlesTypes.Bikes, Title = "Velo" },
            });
            var host = stub.Open(port);
            var client = new SellerAccountServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/SellerAccountService"));
            try
            {
                use(client);
            }
            finally
            {
                client.Abort();
                host.Close();
            }
        }

        [Fact]
        public void SellerAccountClient_SetsCumulativeShippingAndListsArticles()
        {
            WithStandIn(client =>
            {
                client.SetCumulativeShipping(new SetCumulativeShippingParameter { ArticleId = 8, IsCumulativeShipping = true });
                var articles = client.GetAllSellerArticles(new GetAllSellerArticlesParameter { ArticlesTypes = new[] { ArticlesTypes.All } }).Articles;
                Assert.Equal(new[] { "7 Lampe False", "8 Velo True" }, articles.Select(a => a.ArticleId + " " + a.Title + " " + a.IsCumulativeShipping));
            });
        }

        [Fact]
        public void SellerAccountClient_RaisesTheBusinessFaultWithItsMessage()
        {
            WithStandIn(client =>
            {
                var fault = Assert.Throws<FaultException<BusinessFault>>(() =>
                    client.SetCumulativeShipping(new SetCumulativeShippingParameter { ArticleId = 99, IsCumulativeShipping = true }));
                Assert.Equal("Article 99 does not belong to the seller", fault.Detail.Message);
            });
        }
    }
}
