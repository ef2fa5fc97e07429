/*
 * Checks the query builder both offline and against the test database. The first test only
 * inspects the SQL text and parameter list that a select and an update produce. The other two call
 * TestDatabase.Use first so that the connectors reach the MariaDB. They write rows under fixed ids
 * (delivery note 990001, shop 990001), read them back through Select, Update and
 * AggregateFunction, and delete them again so that a rerun starts from the same state.
 */
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Wawi.JTL.Table;
using Xunit;

namespace Backend.Tests
{
    public class QueryBuilderTests
    {
        private class WawiLogin : DatabaseLogin
        {
            public WawiLogin() : base("WawiDatabase", "wawi") { }
        }

        /// <summary>
        /// Delivery note id for every row of the round-trip test; the deletes before and after are
        /// scoped to it, so leftovers from a failed earlier run cannot break the Assert.Single
        /// below.
        /// </summary>
        private const int Lieferschein = 990001;

        [Fact]
        public void ConditionsBindValuesInOrderAndKeepRawText()
        {
            // Where(column, 7) renders as "[kLieferschein] = @p0". Each three- or four-argument
            // Where keeps its text prefix and binds its value as the next parameter (@p1 for the
            // empty string, @p2 for "x"). WhereRaw appends its value as literal SQL and adds no
            // parameter, which is why the list holds three values.
            var query = new DatabaseConnector().Select<TVersand>().Where(TVersand.Columns.LieferscheinId, 7)
                .Where("[cName] <>", TVersand.Columns.Name, string.Empty).Where("[cName] <>", TVersand.Columns.Name, "<>", "x")
                .WhereRaw("[cName] <>", TVersand.Columns.Name, "'Logistican'");
            Assert.Equal("SELECT * FROM [tVersand] WHERE [kLieferschein] = @p0 AND [cName] <> @p1 AND [cName] <> @p2 AND [cName] <> 'Logistican'", query.Sql);
            Assert.Equal(new object[] { 7, string.Empty, "x" }, query.Parameters);
            // Only Anzahl goes into SET; the key columns Versand and LieferscheinPos form the
            // WHERE. Parameters follow SQL order, SET value first, and Anzahl comes out as decimal
            // 3m.
            var update = new DatabaseConnector().Update(new TVersandPos { Versand = 1, LieferscheinPos = 2, Anzahl = 3 });
            Assert.Equal("UPDATE [tVersandPos] SET [fAnzahl] = @p0 WHERE [kVersand] = @p1 AND [kLieferscheinPos] = @p2", update.Sql);
            Assert.Equal(new object[] { 3m, 1, 2 }, update.Parameters);
        }

        [Fact]
        public void ShipmentsAndPositionsRoundTripThroughTheWawiSchema()
        {
            // Must come before Connect so the registry settings point the connector at the test
            // MariaDB.
            TestDatabase.Use();
            using (var wawi = new DatabaseConnector())
            {
                Assert.True(wawi.Connect(new WawiLogin()));
                wawi.Execute("DELETE FROM [tVersandPos] WHERE [kVersand] IN (SELECT [kVersand] FROM [tVersand] WHERE [kLieferschein] = @p0)", Lieferschein);
                wawi.Execute("DELETE FROM [tVersand] WHERE [kLieferschein] = @p0", Lieferschein);
                // Three shipments that differ only in name; the select below drops the empty name
                // and "Logistican", so exactly one is expected.
                foreach (string name in new[] { "Paket 1", "", "Logistican" })
                {
                    wawi.Save(new TVersand { Lieferschein = Lieferschein, Name = name });
                }
                var named = wawi.Select<TVersand>().Where(TVersand.Columns.LieferscheinId, Lieferschein).Where("[cName] <>", TVersand.Columns.Name, string.Empty)
                    .WhereRaw("[cName] <>", TVersand.Columns.Name, "'Logistican'").Execute();
                TVersand versand = Assert.Single(named);
                Assert.Equal("Paket 1", versand.Name);

                var position = new TVersandPos { Versand = (int)versand.Id, LieferscheinPos = 5, Anzahl = 2 };
                wawi.Insert(position);
                position.Anzahl = 4;
                // Update returns the affected row count; 1 shows that the key-only WHERE found the
                // inserted position.
                Assert.Equal(1, wawi.Update(position).Execute());
                Assert.Equal(1, wawi.AggregateFunction<TVersandPos>(0).Count().Where(TVersandPos.Columns.Versand, (int)versand.Id).Where(TVersandPos.Columns.LieferscheinPos, 5).ExecuteInt64());
                Assert.Equal(4m, wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, (int)versand.Id).ExecuteFirst().Anzahl);
                // ExecuteFirst gives null rather than throwing when nothing matches; -1 is never a
                // shipment id here.
                Assert.Null(wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, -1).ExecuteFirst());

                wawi.Execute("DELETE FROM [tVersandPos] WHERE [kVersand] = @p0", versand.Id);
                wawi.Execute("DELETE FROM [tVersand] WHERE [kLieferschein] = @p0", Lieferschein);
            }
        }

        [Fact]
        public void LabelStateMovesFromInProcessToPrintedInOneRow()
        {
            TestDatabase.Use();
            var unicorn = new DatabaseConnector();
            var shop = new UShop { Id = 990001 };
            unicorn.Execute("DELETE FROM [ULabel] WHERE [ShopId] = @p0", shop.Id);
            // Label 42 goes through SetInProcess and then SetPrint; the count of 1 below shows
            // that SetPrint changes the existing row instead of adding a second one.
            ULabel.SetInProcess(unicorn, shop, 42, "N/A");
            Assert.True(ULabel.IsInProcess(unicorn, shop, 42));
            ULabel.SetPrint(unicorn, shop, 42, new byte[] { 1 });
            Assert.True(ULabel.IsPrinted(unicorn, shop, 42));
            Assert.False(ULabel.IsInProcess(unicorn, shop, 42) || ULabel.IsAborted(unicorn, shop, 42));
            Assert.Equal(1, unicorn.AggregateFunction<ULabel>(0).Count().Where(ULabel.Columns.ShopId, shop.Id).ExecuteInt64());
            unicorn.Execute("DELETE FROM [ULabel] WHERE [ShopId] = @p0", shop.Id);
        }
    }
}
