/*
 * Drives the aanmaken_new selection form through its control fields. xUnit builds a new instance
 * per test, so each test starts from Hulp.Herstel and a new form for company "1" with a fresh
 * sInhoud, and it ends by disposing that form. Run clicks bRun with the given DialogResults and
 * returns the texts that Hulp.Antwoord collects. The query is read from tSql, or from sSql after a
 * confirmed run.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    public class AanmakenNewTests : IDisposable
    {
        readonly aanmaken_new frm = new aanmaken_new();
        /// <summary>
        /// The slots stay null until the form hands its boxes back; slot 0 gets Werkgebied, slot 2
        /// Norm and slot 12 the query.
        /// </summary>
        readonly string[] sInhoud = new string[20];

        public AanmakenNewTests()
        {
            Hulp.Herstel();
            // as stdregels.cmdTurboSearch_Click starts it
            frm.sConnection = Hulp.Connectie;
            frm.sKlant = "1";
            frm.sLableVrij = "Vrij";
            frm.sInhoud = sInhoud;
            Hulp.Toon(frm);
        }

        public void Dispose()
        {
            frm.Dispose();
        }

        TextBox Txt(string naam) { return Hulp.Veld<TextBox>(frm, "txt" + naam); }
        ComboBox Cmb(string naam) { return Hulp.Veld<ComboBox>(frm, "cmb" + naam); }

        /// <summary>
        /// This throws if nothing is selected, so an expected "" means the blank first entry is the
        /// selection.
        /// </summary>
        string Gekozen(string naam) { return Cmb(naam).SelectedItem.ToString(); }

        System.Collections.Generic.List<string> Run(params DialogResult[] antwoorden)
        {
            Button bRun = Hulp.Veld<Button>(frm, "bRun");
            return Hulp.Antwoord(() => bRun.PerformClick(), antwoorden);
        }

        [Fact]
        public void SelectingRulesSetsTheQueryAndHandsTheBoxesBack()
        {
            Txt("Werkgebied").Text = "7";
            Txt("Norm").Text = "A12";
            // Answering Yes confirms the run, and only then are bSqlChanged and sSql set.
            Assert.Equal(new[] { "1 Regel(s) geselecteerd; doorgaan ?" }, Run(DialogResult.Yes));
            Assert.True(frm.bSqlChanged);
            Assert.Equal("SELECT id FROM sregels sp WHERE sp.klant = '1' and sp.werkgebied = '7' and sp.norm = 'A12'", frm.sSql);

            // Closing after a confirmed run is what copies the boxes into sInhoud.
            frm.Close();
            Assert.Equal("7", sInhoud[0]);
            Assert.Equal("A12", sInhoud[2]);
            Assert.Equal(frm.sSql, sInhoud[12]);
        }

        [Fact]
        public void ListsHoldTheCompanysEntriesAndFollowTheCodes()
        {
            string[] lijsten = { "Werksoort", "Werkgebied", "Discipline", "Norm", "Proctype", "Targettype", "Proceseenheid", "Target", "Procestype", "Handelingstype", "Type", "Regelsoort" };
            foreach (string naam in lijsten)
            {
                // the blank entry and company 1's own two (disciplines: three)
                Assert.Equal("", Cmb(naam).Items[0].ToString());
                Assert.Equal(naam == "Discipline" ? 4 : 3, Cmb(naam).Items.Count);
            }
            Assert.Equal(new[] { "", "nieuwbouw", "renovatie" }, Cmb("Werksoort").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal(new[] { "", "elektra", "metselwerk", "timmerwerk" }, Cmb("Discipline").Items.Cast<object>().Select(o => o.ToString()));

            // Picking an entry writes its code into the paired box: Proctype's entry 1 has code
            // "2", and the blank entry clears the box.
            Cmb("Proctype").SelectedIndex = 1;
            Assert.Equal("2", Txt("Proctype").Text);
            Cmb("Proctype").SelectedIndex = 0;
            Assert.Equal("", Txt("Proctype").Text);

            // Typing a code selects its entry: "02" gives renovatie, while a code with no entry,
            // such as "NEN9", "9" or "x", gives the blank entry.
            Txt("Werksoort").Text = "02";
            Assert.Equal("renovatie", Gekozen("Werksoort"));
            Txt("Norm").Text = "NEN1";
            Assert.Equal("norm een", Gekozen("Norm"));
            Txt("Norm").Text = "NEN9";
            Assert.Equal("", Gekozen("Norm"));
            Txt("Type").Text = "9";
            Assert.Equal("", Gekozen("Type"));
            Txt("Type").Text = "x";
            Assert.Equal("", Gekozen("Type"));
        }

        [Fact]
        public void WorkAreaReloadsOrFiltersTheDisciplines()
        {
            // Choosing area 7 clears the discipline typed before it and reloads the list; picking
            // jansen then writes "1 - 3".
            Txt("Discipline").Text = "3";
            Cmb("Werkgebied").SelectedIndex = 1;
            Assert.Equal("7", Txt("Werkgebied").Text);
            Assert.Equal("", Txt("Discipline").Text);
            Assert.Equal(new[] { "", "de vries", "jansen" }, Cmb("Discipline").Items.Cast<object>().Select(o => o.ToString()));
            Cmb("Discipline").SelectedIndex = 2;
            Assert.Equal("1 - 3", Txt("Discipline").Text);
            // such an "Id - Nummer" entry selects on either
            Assert.Equal(new[] { "1 Regel(s) geselecteerd; doorgaan ?" }, Run(DialogResult.No));
            Assert.EndsWith("sp.werkgebied = '7' and (sp.discipline = '1' or sp.discipline = '3')", Hulp.Veld<TextBox>(frm, "tSql").Text);

            // Typing area 12 instead selects installaties and cuts the discipline list down to
            // elektra.
            Txt("Werkgebied").Text = "12";
            Assert.Equal("installaties", Gekozen("Werkgebied"));
            Assert.Equal(new[] { "", "elektra" }, Cmb("Discipline").Items.Cast<object>().Select(o => o.ToString()));
        }

        /// <summary>
        /// Each row holds the typed description, the condition expected after "sp.klant = '1' and "
        /// and the rule count. For example, "x_gevel" becomes Like '%gevel', "!xgevel" becomes Not
        /// Like, a slash joins a prefix and a suffix pattern with or, and "d'Elektra" gives = with
        /// the quote doubled.
        /// </summary>
        [Theory]
        [InlineData("x_gevel", "sp.omschrijving Like '%gevel'", 1)]
        [InlineData("%xkeuken", "sp.omschrijving Like '%keuken'", 1)]
        [InlineData("a-Elektra keuken", "sp.omschrijving Like 'Elektra keuken'", 1)]
        [InlineData("*xKozijnen plaatsen", "sp.omschrijving Like 'Kozijnen plaatsen'", 1)]
        [InlineData("!xgevel", "sp.omschrijving Not Like '%gevel'", 3)]
        [InlineData("Elektra/gevel", "(sp.omschrijving Like 'Elektra%' or sp.omschrijving Like '%gevel')", 3)]
        [InlineData("Elektra ba?", "sp.omschrijving like 'Elektra ba?'", 0)]
        [InlineData("[X]lektra", "sp.omschrijving like '[X]lektra'", 0)]
        [InlineData("d'Elektra", "sp.omschrijving = 'd''Elektra'", 0)]
        public void EachMarkerFormBuildsItsCondition(string sTekst, string sConditie, int iAantal)
        {
            Txt("Omschrijving").Text = sTekst;
            var teksten = Run(DialogResult.No);
            Assert.Equal("SELECT id FROM sregels sp WHERE sp.klant = '1' and " + sConditie, Hulp.Veld<TextBox>(frm, "tSql").Text);
            // A count of 0 expects the text without "; doorgaan ?", and Single demands exactly one
            // text per run.
            Assert.Equal(iAantal + (iAantal > 0 ? " Regel(s) geselecteerd; doorgaan ?" : " Regel(s) geselecteerd"), teksten.Single());
        }

        [Fact]
        public void NoAndZeroRulesSetNothingAndClearEmptiesAll()
        {
            Txt("Werkgebied").Text = "7";
            Run(DialogResult.No);
            Txt("Werkgebied").Text = "99";
            // Area 99 selects no rules, so no answer is passed; after this run and the No before
            // it, nothing has been set.
            Run();
            Assert.False(frm.bSqlChanged);
            Assert.Equal("", frm.sSql);

            // Enter in a box runs the selection too
            Txt("Werkgebied").Text = "12";
            // OnKeyPress is protected on Control, so the test raises it through reflection; '\r'
            // is the character of the Enter key.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            Hulp.Antwoord(() => onKeyPress.Invoke(Txt("Eis"), new object[] { new KeyPressEventArgs('\r') }), DialogResult.Yes);
            Assert.True(frm.bSqlChanged);

            Hulp.Veld<Button>(frm, "bClear").PerformClick();
            Assert.Equal("", Txt("Werkgebied").Text);
            Assert.Equal(0, Cmb("Werkgebied").SelectedIndex);
        }

        [Fact]
        public void ClosingWithoutConfirmedRunLeavesTheBoxesOfTheCaller()
        {
            Txt("Werkgebied").Text = "7";
            frm.Close();
            Assert.Null(sInhoud[0]);
        }
    }
}
