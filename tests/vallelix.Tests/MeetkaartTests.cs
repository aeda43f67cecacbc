/*
 * Builds active and inactive circuit tables whose values carry extra spaces and hands them to the
 * measurement-card form the way its menu does. It checks that each set appears as its own ListView
 * group with trimmed texts, and that _ReloadSelection replaces the items after both sets are
 * swapped.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    public class MeetkaartTests
    {
        static DataSet Kaart(params string[] circuits)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("circuit");
            dt.Columns.Add("geneste");
            dt.Columns.Add("pegnr");
            foreach (string c in circuits)
                dt.Rows.Add(" " + c + " ", "n" + c + "  ", " p" + c);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Returns the subitem texts of every item in one group; group 0 holds the active rows and
        /// group 1 the inactive ones.
        /// </summary>
        static string[][] Groep(ListView lvw, int i)
        {
            return lvw.Groups[i].Items.Cast<ListViewItem>().Select(it => it.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void ActiveAndInactiveRowsShowInTheirGroupsAndAReloadReplacesThem()
        {
            // as stdregels.mnuMeetkaart_Click starts it
            using (meetkaart frm = new meetkaart { dsActief = Kaart("C1", "C2"), dsNActief = Kaart("C9") })
            {
                Hulp.Toon(frm);
                ListView lvw = Hulp.Veld<ListView>(frm, "gridKaartLijst");
                Assert.Equal(new[] { new[] { "C1", "nC1", "pC1" }, new[] { "C2", "nC2", "pC2" } }, Groep(lvw, 0));
                Assert.Equal(new[] { new[] { "C9", "nC9", "pC9" } }, Groep(lvw, 1));

                frm.dsActief = Kaart("C3");
                frm.dsNActief = Kaart("C7", "C8");
                frm._ReloadSelection();
                // Three items, not six, so a reload drops the old items instead of adding to them.
                Assert.Equal(3, lvw.Items.Count);
                Assert.Equal(new[] { new[] { "C3", "nC3", "pC3" } }, Groep(lvw, 0));
                Assert.Equal(2, Groep(lvw, 1).Length);
            }
        }
    }
}
