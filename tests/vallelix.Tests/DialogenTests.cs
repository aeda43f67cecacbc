/*
 * Opens the program's small dialogs directly and shows them modelessly. It checks the texts they
 * display and the flags and values they leave on their fields after OK or Cancel. None of these
 * tests reloads the demo database. Each form is disposed by its using block, so nothing stays open
 * for the next test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    /// <summary>The program's own dialogs that only blocked code opens.</summary>
    public class DialogenTests
    {
        [Fact]
        public void TimeMessageShowsItsTextAndClosesItself()
        {
            using (TimeMessage frm = new TimeMessage { sTitel = "Titel", sMessage = "Gekopieerd" })
            {
                Hulp.Toon(frm);
                Assert.Equal("Titel", frm.Text);
                Assert.Equal("Gekopieerd", Hulp.Veld<Label>(frm, "lblMessage").Text);
                // DoEvents pumps messages so the dialog's own timer can fire. The loop ends when
                // the form hides itself or after eight seconds.
                Stopwatch sw = Stopwatch.StartNew();
                while (frm.Visible && sw.ElapsedMilliseconds < 8000)
                    Application.DoEvents();
                Assert.False(frm.Visible);
                // The lower bound shows the message stays visible for a while rather than closing
                // at once; the upper bound catches a dialog that never closes.
                Assert.InRange(sw.ElapsedMilliseconds, 1500, 8000);
            }
        }

        [Fact]
        public void SettingsReportsAChangeOnlyOnOK()
        {
            using (settings frm = new settings { sLabelVrij = "Vrije kolom" })
            {
                Hulp.Toon(frm);
                Assert.Equal("Vrije kolom", Hulp.Veld<Label>(frm, "lblVrij").Text);
                // Cancel leaves bChanged false even though the form was shown and set up.
                Hulp.Veld<Button>(frm, "btnCancel").PerformClick();
                Assert.False(frm.bChanged);
            }
            using (settings frm = new settings())
            {
                Hulp.Toon(frm);
                Hulp.Veld<Button>(frm, "btnOK").PerformClick();
                Assert.True(frm.bChanged);
                // OK both reports the change and hides the form.
                Assert.False(frm.Visible);
            }
        }

        /// <summary>
        /// The second row has an empty Tsaldo, so the totals must treat a blank cell as zero.
        /// </summary>
        static DataSet Delen()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("inkkode");
            dt.Columns.Add("Ssaldo");
            dt.Columns.Add("Tsaldo");
            dt.Rows.Add("INK1", "6", "7.5");
            dt.Rows.Add("INK2", "2", "");
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        [Fact]
        public void DeelcalculatieHandsBackItsRowsAndTotalsOnOK()
        {
            DataSet ds = Delen();
            using (deelcalculatie frm = new deelcalculatie { dsSet = ds, sUurloon = "42.5", sTekst1 = "Metselwerk", sTekst2 = "gevel" })
            {
                Hulp.Toon(frm);
                DataGridView grid = Hulp.Veld<DataGridView>(frm, "gridDeel");
                Assert.Equal("INK2", grid.Rows[1].Cells[0].Value);
                Assert.False(grid.ReadOnly);
                Assert.Equal("42.5", Hulp.Veld<Label>(frm, "lblUurloon").Text);
                // The edit goes into the data set after the form is shown, and the totals taken on
                // OK see it: dBrMat is 8 + 2 = 10, and dTotaalUren is 7.5 plus the empty Tsaldo
                // counted as 0.
                ds.Tables[0].Rows[0]["Ssaldo"] = "8";
                Hulp.Veld<Button>(frm, "btnOK").PerformClick();
                Assert.True(frm.bOK);
                // The form hands back the caller's own data set object, not a copy.
                Assert.Same(ds, frm.dsSet);
                Assert.Equal(10, frm.dBrMat);
                Assert.Equal(7.5, frm.dTotaalUren);
            }
        }

        [Fact]
        public void DeelcalculatieIsReadOnlyWithoutStatusAndCancelGivesNothing()
        {
            // With bStatus false the grid is read-only and OK is disabled, so the user can only
            // look.
            using (deelcalculatie frm = new deelcalculatie { dsSet = Delen(), bStatus = false })
            {
                Hulp.Toon(frm);
                Assert.True(Hulp.Veld<DataGridView>(frm, "gridDeel").ReadOnly);
                Assert.False(Hulp.Veld<Button>(frm, "btnOK").Enabled);
            }
            // bStatus is left at its default here, and Cancel leaves bOK false.
            using (deelcalculatie frm = new deelcalculatie { dsSet = Delen() })
            {
                Hulp.Toon(frm);
                Hulp.Veld<Button>(frm, "btnCancel").PerformClick();
                Assert.False(frm.bOK);
            }
        }
    }
}
