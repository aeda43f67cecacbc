/*
 * Loads and saves two free-text notes of one record in the infotek table (name prefixed by
 * Variabelen.tabelpref): rows with extra_info1 "opvolg" fill txtOpvolging and rows with "aanv"
 * fill txtAanvulling. The caller sets sConnection, sUnique and optionally bStatus before the form
 * loads. Load reads each note's rows in volgnr order, joins them back into lines, and keeps the
 * loaded text in the box's Tag. On save, each note whose text differs from its Tag is cut into
 * rows of at most 70 characters, its old rows are deleted and the new rows are inserted. The form
 * then closes, leaving bOk and bShowBall set for the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace vallelix
{
    public partial class maatregel_tekst : Form
    {
        /// <summary>
        /// ODBC connection string that Load and btnOpslaan_Click each use to open their own
        /// connection, so it must be set before the form is shown.
        /// </summary>
        public string sConnection = "";
        /// <summary>
        /// The five key values joined by '|' in the order unijaar, routecode, partcode, code,
        /// routsubcode; "a|b|c|d|e" gives akeys[0] = "a" through akeys[4] = "e", and a string with
        /// fewer than five parts makes akeys[4] throw.
        /// </summary>
        public string sUnique = "";
        /// <summary>
        /// Set to true when save rewrites at least one note; it stays false if neither text
        /// changed.
        /// </summary>
        public bool bOk = false;
        /// <summary>
        /// Cleared only by save, and only when both text boxes are empty at that moment.
        /// </summary>
        public bool bShowBall = true;
        /// <summary>
        /// When false, Load disables the save button, so edits in the boxes cannot be written back.
        /// </summary>
        public bool bStatus = true;

        public maatregel_tekst()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both boxes from the database and records the loaded text in their Tags, which
        /// btnOpslaan_Click compares against to see what changed.
        /// </summary>
        private void maatregel_tekst_Load(object sender, EventArgs e)
        {
            if (!bStatus)
                btnOpslaan.Enabled = false;

            // Both boxes are built by appending with +=, so they must start empty.
            txtAanvulling.Text = "";
            txtAanvulling.Tag = "";
            txtOpvolging.Text = "";
            txtOpvolging.Tag = "";

            String[] akeys = sUnique.Split('|');

            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();

            // ODBC binds '?' placeholders by position, not by name, so the parameters below must
            // be added in the same order as the WHERE clause.
            string s = "SELECT infotekst, extra_info1";
            s += " FROM " + Variabelen.tabelpref + "infotek";
            s += " WHERE unijaar=?";
            s += " AND routecode=?";
            s += " AND partcode=?";
            s += " AND code=?";
            s += " AND routsubcode=?";
            // Save numbers each note's rows from 1 upward in volgnr, so this order rebuilds the
            // text in the order it was written.
            s += " ORDER BY volgnr";
            OdbcDataAdapter da = new OdbcDataAdapter(s, conn);
            if (da != null)
            {
                da.SelectCommand.Parameters.AddWithValue("unijaar", akeys[0]);
                da.SelectCommand.Parameters.AddWithValue("routecode", akeys[1]);
                da.SelectCommand.Parameters.AddWithValue("partcode", akeys[2]);
                da.SelectCommand.Parameters.AddWithValue("code", akeys[3]);
                da.SelectCommand.Parameters.AddWithValue("routsubcode", akeys[4]);
                DataSet ds = new DataSet();
                da.Fill(ds);
                da.Dispose();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A row of 70 characters is a piece of a longer line, which goes on in the next
                    // row of its note; any other row ends a line (see btnOpslaan_Click).
                    bool bOpvolgVerder = false;
                    bool bAanvVerder = false;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["extra_info1"].ToString() == "opvolg")
                        {
                            // A line break is added only after a row shorter than 70: a
                            // 70-character row followed by "BC" becomes one 72-character line,
                            // while rows "X" then "Y" become "X\r\nY".
                            if (txtOpvolging.Text != "" && !bOpvolgVerder)
                                txtOpvolging.Text += "\r\n";
                            txtOpvolging.Text += dr["infotekst"].ToString();
                            bOpvolgVerder = dr["infotekst"].ToString().Length == 70;
                        }

                        if (dr["extra_info1"].ToString() == "aanv")
                        {
                            if (txtAanvulling.Text != "" && !bAanvVerder)
                                txtAanvulling.Text += "\r\n";
                            txtAanvulling.Text += dr["infotekst"].ToString();
                            bAanvVerder = dr["infotekst"].ToString().Length == 70;
                        }
                    }
                }
                ds.Dispose();
            }
            conn.Close();

            // The Tag holds the text as loaded, so a note the user did not touch is left alone on
            // save.
            txtOpvolging.Tag = txtOpvolging.Text;
            txtAanvulling.Tag = txtAanvulling.Text;
        }

        /// <summary>
        /// Writes back each changed note and then closes the form, whether or not anything was
        /// saved.
        /// </summary>
        private void btnOpslaan_Click(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();

            String[] akeys = sUnique.Split('|');

            {
                // Only a note whose text differs from what Load put into it is deleted and
                // rewritten.
                if (txtAanvulling.Text != txtAanvulling.Tag.ToString())
                {
                    // The TextBox uses "\r\n" line ends; splitting on '\n' and removing '\r'
                    // yields the bare lines.
                    String[] aTekst = txtAanvulling.Text.Split('\n');
                    // First pass only counts rows so the array can be sized: a 150-character line
                    // gives 70, 70 and 10 (three rows), a 140-character line gives 70, 70 and an
                    // empty row (three rows), and an empty line gives one row.
                    int iTeller2 = 0;
                    for (int i = 0; i < aTekst.Length; i++)
                    {
                        String sReg = aTekst[i].Replace("\r", "");
                        while (sReg.Length >= 70)
                        {
                            sReg = sReg.Substring(70, sReg.Length - 70);
                            iTeller2++;
                        }
                        iTeller2++;
                    }
                    // The second pass repeats the same loop to fill the array, so both loops must
                    // cut at the same length or the indexes go out of step.
                    String[] aReg = new String[iTeller2];
                    iTeller2 = 0;
                    for (int i = 0; i < aTekst.Length; i++)
                    {
                        String sReg = aTekst[i].Replace("\r", "");
                        while (sReg.Length >= 70)
                        {
                            aReg[iTeller2] = sReg.Substring(0, 70);
                            sReg = sReg.Substring(70, sReg.Length - 70);
                            iTeller2++;
                        }
                        // Only the end of a line's last chunk is trimmed, so it is always shorter
                        // than 70; the full 70-character chunks keep their spaces so the pieces
                        // join back without loss.
                        aReg[iTeller2] = sReg.TrimEnd();
                        iTeller2++;
                    }
                    // All old "aanv" rows of this key are removed first, so the new rows restart
                    // at volgnr 1 and no rows from a longer earlier text remain.
                    string sql = "DELETE FROM " + Variabelen.tabelpref + "infotek";
                    sql += " WHERE unijaar = ?";
                    sql += " AND routecode = ?";
                    sql += " AND partcode = ?";
                    sql += " AND code = ?";
                    sql += " AND routsubcode = ?";
                    sql += " AND extra_info1 = 'aanv'";
                    OdbcCommand oCmdU = new OdbcCommand(sql, conn);
                    oCmdU.Parameters.AddWithValue("unijaar", akeys[0]);
                    oCmdU.Parameters.AddWithValue("routecode", akeys[1]);
                    oCmdU.Parameters.AddWithValue("partcode", akeys[2]);
                    oCmdU.Parameters.AddWithValue("code", akeys[3]);
                    oCmdU.Parameters.AddWithValue("routsubcode", akeys[4]);
                    oCmdU.ExecuteNonQuery();

                    // Empty or whitespace-only text leaves a single empty row; in that case
                    // nothing is inserted and the note is simply gone.
                    bool bStdInfo = true;
                    if (aReg.Length == 1)
                    {
                        if (aReg[0] == "")
                            bStdInfo = false;
                    }
                    if (bStdInfo)
                    {
                        // Each row gets volgnr i + 1, uiv 0, the database's NOW() in wanneer, and
                        // in sleutel routecode, partcode and code concatenated.
                        for (int i = 0; i < aReg.Length; i++)
                        {
                            sql = "INSERT INTO " + Variabelen.tabelpref + "infotek";
                            sql += " (unijaar, routecode, partcode, code, routsubcode, sleutel, uiv, wanneer, extra_info1, volgnr, infotekst)";
                            sql += " VALUES (?,?,?,?,?,?,0,NOW(),'aanv',?,?)";
                            oCmdU = new OdbcCommand(sql, conn);
                            oCmdU.Parameters.AddWithValue("unijaar", akeys[0]);
                            oCmdU.Parameters.AddWithValue("routecode", akeys[1]);
                            oCmdU.Parameters.AddWithValue("partcode", akeys[2]);
                            oCmdU.Parameters.AddWithValue("code", akeys[3]);
                            oCmdU.Parameters.AddWithValue("routsubcode", akeys[4]);
                            oCmdU.Parameters.AddWithValue("sleutel", akeys[1] + akeys[2] + akeys[3]);
                            oCmdU.Parameters.AddWithValue("volgnr", (i + 1).ToString());
                            // naarstr turns an empty chunk into null and ?? turns it back into "",
                            // so a blank line is stored as an empty infotekst row that keeps its
                            // place in volgnr.
                            oCmdU.Parameters.AddWithValue("infotekst", naarstr(aReg[i]) ?? "");
                            oCmdU.ExecuteNonQuery();
                        }
                    }

                    bOk = true;
                }  
                // Same cut, delete and insert steps as for the aanv note, applied to the opvolg
                // rows.
                if (txtOpvolging.Text != txtOpvolging.Tag.ToString())
                {
                    String[] aTekst = txtOpvolging.Text.Split('\n');
                    int iTeller2 = 0;
                    for (int i = 0; i < aTekst.Length; i++)
                    {
                        String sReg = aTekst[i].Replace("\r", "");
                        while (sReg.Length >= 70)
                        {
                            sReg = sReg.Substring(70, sReg.Length - 70);
                            iTeller2++;
                        }
                        iTeller2++;
                    }
                    String[] aReg = new String[iTeller2];
                    iTeller2 = 0;
                    for (int i = 0; i < aTekst.Length; i++)
                    {
                        String sReg = aTekst[i].Replace("\r", "");
                        while (sReg.Length >= 70)
                        {
                            aReg[iTeller2] = sReg.Substring(0, 70);
                            sReg = sReg.Substring(70, sReg.Length - 70);
                            iTeller2++;
                        }
                        aReg[iTeller2] = sReg.TrimEnd();
                        iTeller2++;
                    }
                    string sql = "DELETE FROM " + Variabelen.tabelpref + "infotek";
                    sql += " WHERE unijaar = ?";
                    sql += " AND routecode = ?";
                    sql += " AND partcode = ?";
                    sql += " AND code = ?";
                    sql += " AND routsubcode = ?";
                    // Only the opvolg rows are deleted here, so the aanv rows just written stay in
                    // place.
                    sql += " AND extra_info1 = 'opvolg'";
                    OdbcCommand oCmdU = new OdbcCommand(sql, conn);
                    oCmdU.Parameters.AddWithValue("unijaar", akeys[0]);
                    oCmdU.Parameters.AddWithValue("routecode", akeys[1]);
                    oCmdU.Parameters.AddWithValue("partcode", akeys[2]);
                    oCmdU.Parameters.AddWithValue("code", akeys[3]);
                    oCmdU.Parameters.AddWithValue("routsubcode", akeys[4]);
                    oCmdU.ExecuteNonQuery();

                    bool bStdInfo = true;
                    if (aReg.Length == 1)
                    {
                        if (aReg[0] == "")
                            bStdInfo = false;
                    }
                    if (bStdInfo)
                    {
                        for (int i = 0; i < aReg.Length; i++)
                        {
                            sql = "INSERT INTO " + Variabelen.tabelpref + "infotek";
                            sql += " (unijaar, routecode, partcode, code, routsubcode, sleutel, uiv, wanneer, extra_info1, volgnr, infotekst)";
                            sql += " VALUES (?,?,?,?,?,?,0,NOW(),'opvolg',?,?)";
                            oCmdU = new OdbcCommand(sql, conn);
                            oCmdU.Parameters.AddWithValue("unijaar", akeys[0]);
                            oCmdU.Parameters.AddWithValue("routecode", akeys[1]);
                            oCmdU.Parameters.AddWithValue("partcode", akeys[2]);
                            oCmdU.Parameters.AddWithValue("code", akeys[3]);
                            oCmdU.Parameters.AddWithValue("routsubcode", akeys[4]);
                            oCmdU.Parameters.AddWithValue("sleutel", akeys[1] + akeys[2] + akeys[3]);
                            oCmdU.Parameters.AddWithValue("volgnr", (i + 1).ToString());
                            oCmdU.Parameters.AddWithValue("infotekst", naarstr(aReg[i]) ?? "");
                            oCmdU.ExecuteNonQuery();
                        }
                    }

                    bOk = true;
                }

                // bShowBall is cleared only when both notes are empty, so no rows are left.
                if (txtAanvulling.Text == "" && txtOpvolging.Text == "")
                    bShowBall = false;
            }

            // The wait cursor set at the start is reset here before the form closes.
            conn.Close();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            this.Close();
        }

        private String naarstr(String s)
        {
            // Returns the text as it is, or null for null or empty input.
            if (!String.IsNullOrEmpty(s))
            {
                return s;
            }
            else
                return null;
        }
    }
}
