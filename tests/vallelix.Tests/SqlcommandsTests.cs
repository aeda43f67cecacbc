/*
 * Tests the sqlcommands data layer for company 1 on the reloaded demo data. The demo data also
 * holds company 2 rows and the separate `1` database, and assertions on those show that reads
 * filter by company and writes touch only their own rows. Updates are built as SQL text and run
 * through _ExecuteCommands, so that method's batch behaviour is checked here as well.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using vallelix.commands;
using Xunit;

namespace vallelix.Tests
{
    public class SqlcommandsTests
    {
        /// <summary>
        /// sI400 = "1" restricts every read and write of this instance to company 1.
        /// </summary>
        readonly sqlcommands qlb = new sqlcommands { sConnection = Hulp.Connectie, sI400 = "1" };

        public SqlcommandsTests()
        {
            Hulp.Herstel();
        }

        static string[] Sleutels(DataTable dt)
        {
            // Joins a row's key in the same "I200|I202|T202|M260" form the list view tags use.
            return dt.Rows.Cast<DataRow>().Select(r => r["I200"] + "|" + r["I202"] + "|" + r["T202"] + "|" + r["M260"]).ToArray();
        }

        [Fact]
        public void CompanyReadsReturnOnlyThatCompany()
        {
            Assert.Equal(new[] { "Demo bouw" }, qlb._GetI040().Rows.Cast<DataRow>().Select(r => r["T040"].ToString()));
            Assert.Equal(2, qlb._GetM200().Rows.Count);
            Assert.Equal(2, qlb._GetM220().Rows.Count);
            Assert.Equal(new[] { "10|01|A|1", "10|01|B|1", "20|02|A|1" }, Sleutels(qlb._GetM218()));
            Assert.Single(qlb._GetM262("demo").Rows);
            // A user name that is not known returns an empty table, not an error.
            Assert.Empty(qlb._GetM262("niemand").Rows);
        }

        [Fact]
        public void M318VIsFilteredAndSorted()
        {
            DataView dv = qlb._GetM318V();
            // The view comes back already filtered and sorted, as the fixed order of the expected
            // keys shows.
            Assert.Equal(new[] { "00|01", "00|01", "xx|02" }, dv.Cast<DataRowView>().Select(r => r["I200"] + "|" + r["I202"]));
        }

        [Fact]
        public void M218ForListGivesOneBlockPerKeyInListOrder()
        {
            DataTable dt = qlb._GetM218(new List<string> { "20|02|A|1", "10|01|A|1", "99|99|Z|1" });
            // The unknown key "99|99|Z|1" yields no block, and the blocks follow the list's order,
            // not the table's.
            Assert.Equal(new[] { "20|02|A|1", "10|01|A|1" }, Sleutels(dt));
            // Detail lines come back in N261 order.
            Assert.Equal(new[] { 1, 2, 3 }, qlb._GetM250("10", "01", "A", "1").Rows.Cast<DataRow>().Select(r => (int)r["N261"]));
        }

        [Fact]
        public void DeviationMarkIsSetAndClearedInBothKeyForms()
        {
            Assert.True(qlb._InsertM318("10", "01", "A", "1"));
            Assert.Equal(-30, Hulp.Waarde("SELECT M260 FROM `1`.M318 WHERE I200 = '10' AND I202 = '01' AND T202 = 'A'"));

            // The mark is removed in both stored forms, separate key columns and the combined I200
            // "1001B". The count below covers both.
            Assert.True(qlb._DeleteM318("10", "01", "B"));
            Assert.Equal(0L, Hulp.Waarde("SELECT COUNT(*) FROM `1`.M318 WHERE I200 IN ('10', '1001B') AND (T202 = 'B' OR I200 = '1001B')"));
            // Four marks remain, so only B's marks were removed.
            Assert.Equal(4L, Hulp.Waarde("SELECT COUNT(*) FROM `1`.M318"));
        }

        [Fact]
        public void DeleteMxxxDeletesOneRuleOfThisCompany()
        {
            // All three A detail lines go, while B's two lines and company 2's line stay.
            Assert.True(qlb._DeleteMxxx("M250", "10", "01", "A", "1"));
            Assert.Equal(0L, Hulp.Waarde("SELECT COUNT(*) FROM M250 WHERE I400 = 1 AND I200 = '10' AND T202 = 'A'"));
            Assert.Equal(2L, Hulp.Waarde("SELECT COUNT(*) FROM M250 WHERE I400 = 1 AND T202 = 'B'"));
            Assert.Equal(1L, Hulp.Waarde("SELECT COUNT(*) FROM M250 WHERE I400 = 2"));
        }

        [Fact]
        public void UpdateTextsChangeExactlyTheirRow()
        {
            DataRow kop = qlb._GetM218().Rows[0];
            kop["SumPrijs"] = 16.5;
            // The embedded double quote is stored exactly as typed, so the generated UPDATE has to
            // escape it.
            kop["DatPrijs"] = "a\"b";
            DataRow regel = qlb._GetM250("10", "01", "A", "1").Rows[1];
            regel["cst_indexmat1"] = 4.75;
            // These row fields end up in V209 and Natuur, as the assertion below reads them.
            regel["opm_prijzen"] = 6.25;
            Assert.True(qlb._ExecuteCommands(new List<string> { qlb._UpdateM218(kop), qlb._UpdateM250(regel) }));

            Assert.Equal("16.5|a\"b", Hulp.Lees("SELECT R218, T218 FROM M218 WHERE I400 = 1 AND T202 = 'A' AND I200 = '10'").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            Assert.Equal(500.0, Hulp.Waarde("SELECT R218 FROM M218 WHERE I400 = 2"));
            Assert.Equal("4.75|6.25", Hulp.Lees("SELECT V209, Natuur FROM M250 WHERE I400 = 1 AND T202 = 'A' AND N261 = 2").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            Assert.Equal(10.25, Hulp.Waarde("SELECT Natuur FROM M250 WHERE I400 = 1 AND T202 = 'A' AND N261 = 1"));
        }

        [Fact]
        public void ExecuteCommandsRunsEachCommandOnceAndRollsBackOnError()
        {
            string sInsert = "INSERT INTO M262 VALUES (\"nieuw\")";
            // The same INSERT appears twice yet only one row results, so a repeated command text
            // runs once.
            Assert.True(qlb._ExecuteCommands(new List<string> { sInsert, "UPDATE M200 SET T200 = 'x' WHERE I400 = 2", sInsert }));
            Assert.Equal(1L, Hulp.Waarde("SELECT COUNT(*) FROM M262 WHERE T262 = 'nieuw'"));

            // Inserting the existing "demo" value makes the batch return false, and "beheer" is
            // still present afterwards. No part of a failing batch remains.
            Assert.False(qlb._ExecuteCommands(new List<string> { "INSERT INTO M262 VALUES (\"demo\")", "DELETE FROM M262 WHERE T262 = 'beheer'" }));
            Assert.Equal(1L, Hulp.Waarde("SELECT COUNT(*) FROM M262 WHERE T262 = 'beheer'"));
        }
    }
}
