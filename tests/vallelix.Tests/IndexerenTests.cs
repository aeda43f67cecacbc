/*
 * Tests the price indexing form against the demo database. The constructor reloads the data and
 * fills a three-column list view from _GetM218, one item per header, with the price in column 2.
 * That list and a shared clIndexering are handed to the form the way its caller does. Each test
 * unlocks the form with the password and types factors into boxes, raising Leave by hand. Then
 * Indexeren is clicked while Antwoord answers any message box, and the test reads M218, M250 and
 * the list's prices back. clIndexering carries the mode and box texts from one opening of the form
 * to the next.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using vallelix.commands;
using Xunit;

namespace vallelix.Tests
{
    public class IndexerenTests : IDisposable
    {
        readonly Form frmLijst = new Form();
        readonly BetterListView lvw = new BetterListView();
        /// <summary>
        /// Starts in the surcharge/discount mode with empty texts; the form reads this object when
        /// it opens and writes it when it closes.
        /// </summary>
        readonly sqlcommands.clIndexering cIndexering = new sqlcommands.clIndexering { bPercentage = true, sMateriaal = "", sOnderaannemer = "", sStelpost = "" };
        indexeren frm;

        public IndexerenTests()
        {
            Hulp.Herstel();
            lvw.Columns.AddRange(new[] { new BetterListViewColumnHeader(), new BetterListViewColumnHeader(), new BetterListViewColumnHeader() });
            foreach (DataRow dr in new sqlcommands { sConnection = Hulp.Connectie, sI400 = "1" }._GetM218().Rows)
            {
                BetterListViewItem item = lvw.Items.Add(dr["I200"].ToString());
                item.SubItems.Add(dr["T202"].ToString());
                item.SubItems.Add(dr["SumPrijs"].ToString());
                // The tag holds the full key joined with "|", the same four-part form that
                // _GetM218(List<string>) takes in SqlcommandsTests.
                item.Tag = dr["I200"] + "|" + dr["I202"] + "|" + dr["T202"] + "|" + dr["M260"];
            }
            frmLijst.Controls.Add(lvw);
            Hulp.Toon(frmLijst);
        }

        public void Dispose()
        {
            frm.Dispose();
            frmLijst.Dispose();
        }

        // as stdregels.cmdIndexeren_Click starts it
        void Open()
        {
            frm = new indexeren { qlb = new sqlcommands { sConnection = Hulp.Connectie, sI400 = "1" }, sDateFor = "EUR", sKlant = "1", sConnection = Hulp.Connectie, sPass = "geheim", bListView = lvw, iPrijsKolom = 2, cIndexering = cIndexering };
            Hulp.Toon(frm);
        }

        TextBox Txt(string naam) { return Hulp.Veld<TextBox>(frm, naam); }

        System.Collections.Generic.List<string> Wachtwoord(string sWachtwoord)
        {
            Txt("txtPassword").Text = sWachtwoord;
            // Returns the texts of the message boxes that the OK click shows, each answered with
            // OK.
            return Hulp.Antwoord(() => Hulp.Veld<Button>(frm, "cmdOK").PerformClick());
        }

        void Vul(string naam, string sTekst)
        {
            Txt(naam).Text = sTekst;
            // Setting Text does not raise Leave, so the protected OnLeave is called. Its handler
            // is what enables or disables the Indexeren button.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Txt(naam), new object[] { EventArgs.Empty });
        }

        System.Collections.Generic.List<string> Indexeer(params DialogResult[] antwoorden)
        {
            return Hulp.Antwoord(() => Hulp.Veld<Button>(frm, "cmdIndexeren").PerformClick(), antwoorden);
        }

        static double Kop(string sT202, string sI200 = "10")
        {
            // A missing header makes Waarde return null and this cast throw.
            return (double)Hulp.Waarde("SELECT R218 FROM M218 WHERE I400 = 1 AND I200 = ? AND T202 = ?", sI200, sT202);
        }

        /// <summary>
        /// Index 2 is the same price column passed as iPrijsKolom.
        /// </summary>
        string[] Prijzen() { return lvw.Items.Cast<BetterListViewItem>().Select(i => i.SubItems[2].Text).ToArray(); }

        [Fact]
        public void IndexingRewritesDetailsAndHeadersAndTheList()
        {
            Open();
            // With nothing selected the box reports all three items; with two selected, the next
            // test sees "2".
            Assert.Equal(new[] { "3" }, Wachtwoord("geheim"));
            Vul("txtCalculatie", "10");
            Assert.True(Hulp.Veld<Button>(frm, "cmdIndexeren").Enabled);
            Indexeer();

            // 10|01|A: details by the material factor, rounded before the norm; the header is their "Vast" sum
            Assert.Equal(new object[] { 5.5, 11.0, 4.95, 4.95, 0.0, 0.0 }, Hulp.Lees("SELECT V209, Natuur FROM M250 WHERE I400 = 1 AND I200 = '10' AND T202 = 'A' ORDER BY N261").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());
            // With factor 1.1 the header is the sum of the Natuur values: 11.0 + 4.95 + 0.0 =
            // 15.95.
            Assert.Equal(15.95, Kop("A"), 6);
            // The header's date text is today's date as day/month/year, without leading zeros.
            Assert.Equal(DateTime.Today.Day + "/" + DateTime.Today.Month + "/" + DateTime.Today.Year, Hulp.Waarde("SELECT T218 FROM M218 WHERE I400 = 1 AND I200 = '10' AND T202 = 'A'"));
            // 10|01|B: its details do not add up to its total, so the header keeps its price
            Assert.Equal(99, Kop("B"));
            Assert.Equal(11.0, Hulp.Waarde("SELECT Natuur FROM M250 WHERE I400 = 1 AND T202 = 'B' AND N261 = 1"));
            // 20|02|A: no details, the header follows the material factor; company 2 is untouched
            Assert.Equal(44, Kop("A", "20"), 6);
            // Company 2's header keeps its 500, so indexing stays inside company 1.
            Assert.Equal(500.0, Hulp.Waarde("SELECT R218 FROM M218 WHERE I400 = 2"));
            Assert.Equal(new[] { "15.95", "99", "44" }, Prijzen());
        }

        [Fact]
        public void ThreeWrongPasswordsClose()
        {
            Open();
            Wachtwoord("fout");
            Wachtwoord("fout");
            // Two wrong tries leave the form open; the third one closes it.
            Assert.True(frm.Visible);
            Wachtwoord("fout");
            Assert.False(frm.Visible);
        }

        [Fact]
        public void BoxesTakeNumbersOnlyAndTheButtonNeedsOne()
        {
            Open();
            lvw.Items[0].Selected = lvw.Items[2].Selected = true;
            Assert.Equal(new[] { "2" }, Wachtwoord("geheim"));
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            // Raises the protected OnKeyPress on the box and reports whether the form marked the
            // key as handled, which means swallowed.
            Func<char, bool> ingeslikt = c => { KeyPressEventArgs e = new KeyPressEventArgs(c); onKeyPress.Invoke(Txt("txtLevOnd"), new object[] { e }); return e.Handled; };
            Assert.True(ingeslikt('a'));
            // Digits, the comma, minus, plus and backspace all get through.
            Assert.False(ingeslikt('5') || ingeslikt(',') || ingeslikt('-') || ingeslikt('+') || ingeslikt('\b'));

            Vul("txtLevOnd", "");
            Assert.False(Hulp.Veld<Button>(frm, "cmdIndexeren").Enabled);
            Vul("txtLevOnd", "5");
            Assert.True(Hulp.Veld<Button>(frm, "cmdIndexeren").Enabled);
        }

        [Fact]
        public void EachModeGivesItsFactorAndARepeatAsksFirst()
        {
            Open();
            lvw.Items[2].Selected = lvw.Items[1].Selected = true;
            Wachtwoord("geheim");
            // surcharge/discount mode: -10 lowers by 10 %
            Vul("txtCalculatie", "-10");
            Indexeer();
            // Only items 1 and 2 are selected: 20|02|A goes from 40 to 40 × 0.9 = 36, while
            // 10|01|A keeps 15.75.
            Assert.Equal(36, Kop("A", "20"), 6);
            Assert.Equal(15.75, Kop("A"), 6);
            Assert.Equal(new[] { "15.75", "99", "36" }, Prijzen());

            // the same values again: "No" leaves everything, "Yes" indexes once more
            Assert.Single(Indexeer(DialogResult.No));
            Assert.Equal(36, Kop("A", "20"), 6);
            Indexeer(DialogResult.Yes);
            // Yes indexes again: 36 × 0.9 = 32.4.
            Assert.Equal(32.4, Kop("A", "20"), 6);

            // percentage mode takes the typed number as the factor
            Hulp.Veld<RadioButton>(frm, "radioButtonPercentage").Checked = true;
            Vul("txtCalculatie", "1.5");
            Indexeer();
            // In percentage mode 1.5 is the factor itself: 32.4 × 1.5 = 48.6.
            Assert.Equal(48.6, Kop("A", "20"), 6);
        }

        [Fact]
        public void ClosingStoresModeAndTextsForTheNextOpening()
        {
            Open();
            Wachtwoord("geheim");
            Hulp.Veld<RadioButton>(frm, "radioButtonPercentage").Checked = true;
            Vul("txtStelposten", "1.2");
            frm.Close();
            // With radioButtonPercentage checked the form stores false in bPercentage. Its initial
            // true opens in the surcharge mode the other tests use.
            Assert.False(cIndexering.bPercentage);
            Assert.Equal("1.2", cIndexering.sStelpost);

            // Open overwrites frm and Dispose only disposes the latest form, so the first one is
            // disposed here.
            frm.Dispose();
            Open();
            Assert.True(Hulp.Veld<RadioButton>(frm, "radioButtonPercentage").Checked);
            Assert.Equal("1.2", Txt("txtStelposten").Text);
        }
    }
}
