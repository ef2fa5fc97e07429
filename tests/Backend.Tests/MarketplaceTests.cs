using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Draderel.Marketplace.Auvito;
using Marketplace.RicardoSellerAccount;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs stubs/ricardo-seller-account (built next to the tests) in its own process, holding articles
    /// 7 (Core, Lampe) and 8 (Bikes, Velo). Hosted in the test process, Mono's ServiceHost keeps several
    /// pool threads in blocking waits; the client's calls and the tests running alongside then waited
    /// seconds, under load a minute, for the pool to grow.
    /// </summary>
    public sealed class RicardoStandIn : IDisposable
    {
        public readonly string Address;
        readonly string articles = Path.GetTempFileName();
        readonly Process process;

        public RicardoStandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllLines(articles, new[] { "7;Core;Lampe", "8;Bikes;Velo" });
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(RicardoStandIn).Assembly.CodeBase).LocalPath), "RicardoSellerAccountStub.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + articles + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // The host's waits hold the pool's first threads there too; a larger pool from the start
            // answers the first call at once instead of after the pool has grown (about two seconds).
            start.EnvironmentVariables["MONO_THREADS_PER_CPU"] = "8";
            process = Process.Start(start);
            // The stand-in prints its address once the host is open.
            Address = process.StandardOutput.ReadLine()?.Split(' ').Last() ?? throw new InvalidOperationException("the Ricardo stand-in did not start");
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(articles);
        }
    }

    public class MarketplaceTests : IClassFixture<RicardoStandIn>
    {
        readonly RicardoStandIn standIn;

        public MarketplaceTests(RicardoStandIn standIn) => this.standIn = standIn;

        private void WithStandIn(Action<SellerAccountServiceClient> use)
        {
            var client = new SellerAccountServiceClient(new BasicHttpBinding(), new EndpointAddress(standIn.Address));
            try
            {
                use(client);
            }
            finally
            {
                client.Abort();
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

        [Fact]
        public void AuvitoSetUserDataGoesOutAsItsOwnAction()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            try
            {
                var heard = listener.GetContextAsync();
                var channel = new ChannelFactory<serverPortType>(new BasicHttpBinding(), address).CreateChannel();
                System.Threading.Tasks.Task.Run(() => channel.setUserData(new LoginInformation(), new UserDataType()));
                Assert.True(heard.Wait(10000));
                Assert.Equal("\"setUserData\"", heard.Result.Request.Headers["SOAPAction"]);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
