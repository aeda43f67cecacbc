/*
 * Tests the note form for one measure, opened with the key used by its menu caller. The form loads
 * two kinds of infotek text, aanv and opvolg, into two boxes. On save it writes them back as
 * numbered rows of at most 70 characters. Rijen reads one kind's rows straight from the table, so
 * the tests can check the split, the stored key and which rows a save leaves alone.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    public class MaatregelTekstTests
    {
        /// <summary>
        /// The rows belong to sleutel "1001A", which is parts two to four of this key run together:
        /// "10" + "01" + "A".
        /// </summary>
        const string Sleutel = "1|10|01|A|1";

        public MaatregelTekstTests()
        {
            Hulp.Herstel();
        }

        // as stdregels.mnuTekst_Click starts it
        static maatregel_tekst Open(bool bStatus = true)
        {
            maatregel_tekst frm = new maatregel_tekst { sConnection = Hulp.Connectie, sUnique = Sleutel, bStatus = bStatus };
            Hulp.Toon(frm);
            return frm;
        }

        static TextBox Aanvulling(maatregel_tekst frm) { return Hulp.Veld<TextBox>(frm, "txtAanvulling"); }
        static TextBox Opvolging(maatregel_tekst frm) { return Hulp.Veld<TextBox>(frm, "txtOpvolging"); }
        static void Opslaan(maatregel_tekst frm) { Hulp.Veld<Button>(frm, "btnOpslaan").PerformClick(); }

        static DataRow[] Rijen(string sSoort)
        {
            return Hulp.Lees("SELECT volgnr, sleutel, infotekst, wanneer FROM infotek WHERE unijaar = '1' AND routecode = '10' AND extra_info1 = ? ORDER BY volgnr", sSoort).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void EditedNoteIsSavedInRowsOf70AndComesBackAsTyped()
        {
            // Shows how a save splits text: 69 a's plus the space fill one row of 70, the 80 b's
            // give 70 and then 10, "tweede regel" gives 12, and the exactly 70 c's give 70. After
            // that come an empty row and "slot" as 4.
            string sTekst = new string('a', 69) + " " + new string('b', 80) + "\r\ntweede regel\r\n" + new string('c', 70) + "\r\nslot";
            using (maatregel_tekst frm = Open())
            {
                Assert.Equal("Controleer de voegen\r\nna de eerste vorst.", Opvolging(frm).Text);
                Assert.Equal("Alleen bij gevelsteen.", Aanvulling(frm).Text);
                Aanvulling(frm).Text = sTekst;
                Opslaan(frm);
                Assert.True(frm.bOk);
                // bShowBall stays true while any note text remains.
                Assert.True(frm.bShowBall);
            }

            DataRow[] rijen = Rijen("aanv");
            Assert.Equal(Enumerable.Range(1, 7), rijen.Select(r => (int)r["volgnr"]));
            Assert.Equal(new[] { 70, 70, 10, 12, 70, 0, 4 }, rijen.Select(r => r["infotekst"].ToString().Length));
            Assert.All(rijen, r => Assert.Equal("1001A", r["sleutel"]));
            // The opvolg rows keep their stored wanneer values, so saving the aanv text leaves the
            // other kind's rows as they were.
            Assert.Equal(2, Rijen("opvolg").Count(r => ((System.DateTime)r["wanneer"]).Year == 2026 && ((System.DateTime)r["wanneer"]).Month == 1));

            // Reopening joins the rows back into exactly the text that was typed, line breaks
            // included.
            using (maatregel_tekst frm = Open())
                Assert.Equal(sTekst, Aanvulling(frm).Text);
        }

        [Fact]
        public void EmptiedNoteLeavesNoRowsAndTheBallGoesWithTheLastNote()
        {
            using (maatregel_tekst frm = Open())
            {
                Aanvulling(frm).Text = "";
                Opslaan(frm);
                Assert.True(frm.bOk);
                Assert.True(frm.bShowBall);
            }
            // An emptied note leaves no rows at all, not one empty row.
            Assert.Empty(Rijen("aanv"));
            Assert.Equal(2, Rijen("opvolg").Length);

            using (maatregel_tekst frm = Open())
            {
                Opvolging(frm).Text = "";
                Opslaan(frm);
                // bShowBall turns false once the last remaining note is emptied.
                Assert.False(frm.bShowBall);
            }
            Assert.Empty(Rijen("opvolg"));
        }

        [Fact]
        public void ViewOnlyCannotSave()
        {
            using (maatregel_tekst frm = Open(false))
            {
                Aanvulling(frm).Text = "gewijzigd";
                Opslaan(frm);
                // A view-only form refuses the save: bOk stays false and the stored text below is
                // unchanged.
                Assert.False(frm.bOk);
            }
            Assert.Equal("Alleen bij gevelsteen.", Rijen("aanv").Single()["infotekst"]);
        }
    }
}
