/*
 * Drives the part-calculation transfer form against a freshly reloaded demo database and checks
 * what its save and run buttons leave behind. Each test builds the form the way its menu caller
 * does, with a two-row part calculation and a settings array that the caller keeps. The test sets
 * controls, clicks a button, then reads the ARRDEF rows and ARRUNSTD totals back as space-joined
 * strings. The same array is passed to a later opening, so choices stored by one form come back in
 * the next. Every database change is checked through separate ODBC reads, not through the form's
 * own state.
 */
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    public class DeelcalculatieDoorvoerenTests
    {
        /// <summary>
        /// xUnit creates a new instance for each fact, so every test starts from the schema and
        /// demo data.
        /// </summary>
        public DeelcalculatieDoorvoerenTests()
        {
            Hulp.Herstel();
        }

        /// <summary>
        /// Every value is a string, so the form has to parse the numbers itself. INK1 already sits
        /// in both demo run standards and INK3 in neither, so one row exercises updating and the
        /// other adding.
        /// </summary>
        static DataTable DeelCalc()
        {
            DataTable dt = new DataTable();
            foreach (string k in new[] { "inkkode", "Tgtype", "deelrubrieksoort_code", "Tgprijs", "Ststd", "Tgnorm", "TgaantalUA", "TgTotaal", "Ssaldo", "Tsaldo" })
                dt.Columns.Add(k);
            dt.Rows.Add("INK1", "P", "DEEL", "1", "2", "3", "4", "5", "6", "7");
            // Uses a point for the decimal, while the first test puts a comma value into INK1
            // under a Dutch culture.
            dt.Rows.Add("INK3", "P", "DEEL", "1.5", "1", "1", "1", "1", "2", "3");
            return dt;
        }

        // as stdregels.mnuDeelCalc_Click starts it
        static deelcalculatie_doorvoeren Open(string[] sSettings)
        {
            // dtReeks holds every ARRUNSTD row, so the run covers RS1 and RS2 at once.
            deelcalculatie_doorvoeren frm = new deelcalculatie_doorvoeren
            {
                sConnection = Hulp.Connectie, sKlant = "1", dtReeks = Hulp.Lees("SELECT * FROM ARRUNSTD"), dtDeelCalc = DeelCalc(),
                dBrMat = 10, dBrArb = 20, sSettings = sSettings
            };
            // Shows the form modelessly so its Load handler has run before any control is read or
            // set.
            Hulp.Toon(frm);
            return frm;
        }

        /// <summary>
        /// Reads the private designer field by its name, so a control that is renamed makes the
        /// test throw instead of passing silently.
        /// </summary>
        static T Knop<T>(deelcalculatie_doorvoeren frm, string naam) where T : Control { return Hulp.Veld<T>(frm, naam); }

        /// <summary>
        /// Turns one run standard into one string per ARRDEF row, in Tgnummer order. The column
        /// order here is the order of the values in the expected strings.
        /// </summary>
        static string[] Arrdef(string sCode)
        {
            return Hulp.Lees("SELECT Tgnummer, Tgcode, Tgaantal, TgstdK, TgaantalK, TgaantalUA, TgprijsUA, Ssaldo, Tsaldo, standaardsoort FROM ARRDEF WHERE runstandaardcode = ? ORDER BY Tgnummer", sCode)
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// Rows[0] throws if the code has no ARRUNSTD row, so a missing run standard fails loudly.
        /// </summary>
        static string Arrunstd(string sCode)
        {
            return string.Join(" ", Hulp.Lees("SELECT devisieDomein, devisieConstructie, devisieProductguide, devisieOptie, runstandaardcost FROM ARRUNSTD WHERE runstandaardcode = ?", sCode).Rows[0].ItemArray);
        }

        [Fact]
        public void RunUpdatesAddsAndRecomputesWhereTheChecksPass()
        {
            string[] sSettings = new string[10];
            sSettings[0] = "";
            using (deelcalculatie_doorvoeren frm = Open(sSettings))
            {
                // With a blank first slot, the form opens with insert mode selected.
                Assert.True(Knop<RadioButton>(frm, "rdb_ARP_Insert").Checked);
                Knop<RadioButton>(frm, "rdb_ARP_sendInfo").Checked = true;
                Knop<CheckBox>(frm, "chk_DC_update").Checked = true;
                Knop<CheckBox>(frm, "chk_DC_add").Checked = true;
                // a fractional value as a comma culture shows it
                frm.dtDeelCalc.Rows[0]["Ststd"] = "1,5";
                CultureInfo cultuur = Thread.CurrentThread.CurrentCulture;
                // Under nl-NL the comma in "1,5" is the decimal separator, so INK1's TgstdK
                // becomes 1.5 in the expected row.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
                try
                {
                    Knop<Button>(frm, "btn_run").PerformClick();
                }
                finally
                {
                    // Restored in finally so that later tests never parse under nl-NL, even when
                    // the click throws.
                    Thread.CurrentThread.CurrentCulture = cultuur;
                }
            }
            // A run also writes the current choices into the caller's array, each compared slot
            // holding "X" or an empty string.
            Assert.Equal(new[] { "", "X", "X", "X", "X", "" }, sSettings.Take(6));

            // INK1 updated from the part calculation at the row's own price 2 (Ssaldo 2 x 1.5, Tsaldo 2 x 3),
            // INK3 added as number 3
            Assert.Equal(new[] { "1 INK1 1 1.5 3 4 5 3 6 SOORT", "2 INK2 1 1 1 1 1 8 40 SOORT", "3 INK3 1.5 1 1 1 1 2 3 NORM" }, Arrdef("RS1"));
            // RS1's stored totals are recomputed after its rows change.
            Assert.Equal("46 11 69 33 102", Arrunstd("RS1"));
            // RS2's stored totals did not match: its rows change, its totals stay
            Assert.Equal(new[] { "1 INK1 1 1.5 3 4 5 3 6 SOORT", "2 INK3 1.5 1 1 1 1 2 3 NORM" }, Arrdef("RS2"));
            Assert.Equal("0 0 0 0 500", Arrunstd("RS2"));
        }

        [Fact]
        public void SavedSettingsComeBackAndOnlyTheRunButtonWrites()
        {
            string[] sSettings = new string[10];
            sSettings[0] = "";
            using (deelcalculatie_doorvoeren frm = Open(sSettings))
            {
                Knop<RadioButton>(frm, "rdb_ARP_sendInfo").Checked = true;
                Knop<CheckBox>(frm, "chk_DC_add").Checked = true;
                Knop<RadioButton>(frm, "rdb_code_wintapij").Checked = true;
                Knop<RadioButton>(frm, "rdb_prijs_calc").Checked = true;
                Knop<RadioButton>(frm, "rdb_inkoop_yes").Checked = true;
                // Save only fills the array. The count below is still the three demo rows, so
                // nothing reaches ARRDEF.
                Knop<Button>(frm, "btn_save").PerformClick();
            }
            Assert.Equal(new[] { "", "X", "", "", "", "X" }, sSettings.Take(6));
            Assert.Equal(3, Arrdef("RS1").Length + Arrdef("RS2").Length);

            // Reopening with the same array puts each saved choice back into its control.
            using (deelcalculatie_doorvoeren frm = Open(sSettings))
            {
                Assert.True(Knop<RadioButton>(frm, "rdb_ARP_sendInfo").Checked);
                Assert.True(Knop<CheckBox>(frm, "chk_DC_add").Checked);
                Assert.False(Knop<CheckBox>(frm, "chk_DC_update").Checked);
                Assert.True(Knop<RadioButton>(frm, "rdb_code_wintapij").Checked);
                Assert.True(Knop<RadioButton>(frm, "rdb_prijs_calc").Checked);
                Assert.True(Knop<RadioButton>(frm, "rdb_inkoop_yes").Checked);
                Knop<CheckBox>(frm, "chk_DC_update").Checked = true;
                Knop<Button>(frm, "btn_run").PerformClick();
            }
            // the other variants: the part calculation's kind, Tgaantal updated too, added rows keep their kind
            Assert.Equal(new[] { "1 INK1 1 2 3 4 5 4 6 DEEL", "2 INK2 1 1 1 1 1 8 40 SOORT", "3 INK3 1.5 1 1 1 1 2 3 DEEL" }, Arrdef("RS1"));

            // With "X" in the first slot the form opens in insert mode again. RS1 still has three
            // rows afterwards, so INK3 is not added a second time.
            sSettings[0] = "X";
            using (deelcalculatie_doorvoeren frm = Open(sSettings))
            {
                Assert.True(Knop<RadioButton>(frm, "rdb_ARP_Insert").Checked);
                Knop<Button>(frm, "btn_run").PerformClick();
            }
            Assert.Equal(3, Arrdef("RS1").Length);
        }
    }
}
