/*
 * Shows a client's calculation lines in a sortable BetterListView read over ODBC, and lets the
 * user edit, delete, annotate and recalculate them. Column widths and visibility come from an XML
 * file that is copied once into the user's AppData folder, applied on Load and on preference
 * changes, and written back on closing. Load reads registry and lookup data and then opens the
 * search form; tmrSort polls that form's query and calls LaadRegels whenever the query changes.
 * Context-menu handlers work on the focused item, whose Tag holds the four key parts that the
 * handlers split on '|'. The shared connection, client, lookup tables and sDcSetting are passed
 * into the child dialogs, and sDcSetting is read back from them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Microsoft.Win32;

namespace vallelix
{
    /// <summary>
    /// The form can be opened through ShowDialogStdRegels, which supplies the connection, client
    /// and user first. It can also be opened through a plain ShowDialog, in which case Load
    /// substitutes fixed connection and client values because sConnection is still empty.
    /// </summary>
    public class stdregels : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variabele voor het beheren van de ontwerpfunctionaliteit
        /// </summary>
        private IContainer components;

        /// <summary>
        /// De te gebruiken sqlcommands
        /// </summary>
        public vallelix.commands.sqlcommands qlb { get; set; }

        /// <summary>
        /// De te gebruiken indexering
        /// </summary>
        public vallelix.commands.sqlcommands.clIndexering cIndexering { get; set; }

        /// <summary>
        ///De te gebruiken klant
        /// </summary>
        public string sKlant = "";

        /// <summary>
        ///De te gebruiken connectie string
        /// </summary>
        public string sConnection = "";

        /// <summary>
        ///De tekst van de vrije omschrijving
        /// </summary>
        public string sLabelVrij = "";

        /// <summary>
        ///File waarin de kolombreedte / zichtbaarheid wordt opgeslagen
        /// </summary>
        public string sKolommenFile = System.Windows.Forms.Application.StartupPath + f.tp(42405);

        /// <summary>
        ///De inhoud van de selectie
        /// </summary>
        public string[] sInhoud = new string[20];


        #region private declarations

        /// <summary>
        /// Wanneer het laden van de calculaties wordt afgebroken, wordt deze variabele op true gezet
        /// </summary>
        bool bAfbreken = false;

        /// <summary>
        /// Holds the query last taken from the search form. tmrSort compares it with
        /// fAanmaakOverzicht.sSql to detect a new search, and cmdVernieuwen reloads with it. While
        /// it is empty, LaadRegels builds its own query over all rows of the client.
        /// </summary>
        string sSqlWhere = "";

        /// <summary>
        /// Modeless search form. A modeless form that has been closed is disposed, so
        /// cmdTurboSearch replaces this instance with a new one whenever it is not visible.
        /// </summary>
        aanmaken_new fAanmaakOverzicht = new aanmaken_new();
        /// <summary>
        /// Modeless measurement form, replaced in the same way by mnuMeetkaart when it is not
        /// visible, and refreshed in place while it stays open.
        /// </summary>
        meetkaart fMeetkaart = new meetkaart();

        /// <summary>
        /// Cleared on the first timer tick that sees the search form open, so that form is brought
        /// to the front once. No shown code sets it back to true.
        /// </summary>
        bool bResetUformat = true;

        /// <summary>
        /// Lookup tables loaded in Load. GetUurloon uses them to find an hourly wage, and both are
        /// handed to maatregel_wijzig. If loading fails, the error is shown and the field stays
        /// null.
        /// </summary>
        System.Data.DataTable dtBest;
        System.Data.DataTable dtUren;

        /// <summary>
        /// The initial value is replaced in Load by a registry value. ZetDecimaal compares it with
        /// f.tp(36214), the same value that mnuDeelCalc calls sKomma.
        /// </summary>
        string sDecimal = f.tp(36212);

        /// <summary>
        /// One Tag string per loaded row, in load order, indexed by the progress bar value minus
        /// one. The array is sized to the full row count, so entries past the point where Escape
        /// stopped a load stay null. It is passed to maatregel_wijzig.
        /// </summary>
        string[] slistViewItems = new string[0];

        /// <summary>
        /// Last value of sCurrentLabelEdit acted on by tmrLabelEdit, so the list is only reselected
        /// when that public field changes to a different key.
        /// </summary>
        string sVorigeLabelEdit = "";
        #endregion

        #region public declarations

        /// <summary>
        /// De huidige labelEdit
        /// </summary>
        public string sCurrentLabelEdit = "";

        /// <summary>
        /// De gebruiker
        /// </summary>
        public string sPar_User = "";

        /// <summary>
        /// De huidige status, "" is geen status
        /// </summary>
        public string sStatus = "";

        /// <summary>
        /// Datumformat
        /// </summary>
        public string sDateFor = "";


        /// <summary>
        /// Wachtwoord voor het indexeren
        /// </summary>
        public string sPass
        {
            get { return m_passwd; }
            set { m_passwd = value; }
        }
        /// <summary>
        /// Backing field for sPass. Load hides cmdIndexeren when it is empty, and cmdIndexeren
        /// passes the value to the indexeren dialog.
        /// </summary>
        private string m_passwd;

        /// <summary>
        /// De deelcalculatie dialoogsettings
        /// </summary> 
        public string[] sDcSetting = new string[10];

        #endregion

        /// <summary>
        /// Only builds the controls; all data loading is done in the Load handler.
        /// </summary>
        public stdregels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores connection, client and user, builds a sqlcommands instance for them and shows the
        /// form modally. Load builds qlb again from the same fields after checking the fallback
        /// connection.
        /// </summary>
        public void ShowDialogStdRegels(string sCon, string sKlt, string sUsr)
        {
            sConnection = sCon;
            sKlant = sKlt;
            sPar_User = sUsr;
            qlb = new vallelix.commands.sqlcommands();
            qlb.sConnection = sConnection;
            qlb.sI400 = sKlant;
            ShowDialog();
        }

        /// <summary>
        /// Runs once per showing, in this order: indexing defaults, connection fallback, registry
        /// settings, column file (with upgrade), lookup tables, status-bar texts, user status, then
        /// the search form. The list itself is filled later, when tmrSort sees a query from the
        /// search form.
        /// </summary>
        private void stdregels_Load(object sender, EventArgs e)
        {
            // Default indexing settings. The same object is passed to every indexeren dialog
            // opened from this form, so changes made there persist while the form lives.
            cIndexering = new vallelix.commands.sqlcommands.clIndexering();
            cIndexering.bPercentage = true;
            cIndexering.sMateriaal = "";
            cIndexering.sOnderaannemer = "";
            cIndexering.sStelpost = "";

            if (sPass.Length == 0)
            {
                cmdIndexeren.Visible = false;
            }
            // An empty connection means ShowDialogStdRegels was not used, so fixed connection and
            // client values are substituted.
            if (sConnection == "")
            {
                sConnection = f.tp(42076);
                sKlant = f.tp(42205);
            }
            // Rebuilt here so qlb matches the connection and client as they stand after the
            // fallback above.
            qlb = new vallelix.commands.sqlcommands();
            qlb.sConnection = sConnection;
            qlb.sI400 = sKlant;

            // CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it when absent.
            // GetValue then returns null for a value that is not present, which leaves sDecimal or
            // sDateFor null.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(f.tp(42201));
            sDecimal = (string)regKey.GetValue(f.tp(42235));
            // A date format already set by the caller takes precedence over the registry value.
            if (sDateFor == "")
            {
                sDateFor = (string)regKey.GetValue(f.tp(42211));
            }

            // Per-user copy of the column file. On first use the default file from the startup
            // folder is copied there, and from then on every read and write goes to the user's
            // copy.
            string sGebruikersFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + f.tp(42220);
            // The help button and its separator are hidden when the help file is not present next
            // to the executable; cmdHulp_Click checks the same path again.
            if (!File.Exists(Application.StartupPath + f.tp(42115)))
            {
                cmdHulp.Visible = false;
                toolStripSeparator.Visible = false;
            }
            if (File.Exists(sGebruikersFile))
            {
                sKolommenFile = sGebruikersFile;
            }
            else
            {
                File.Copy(sKolommenFile, sGebruikersFile);
                sKolommenFile = sGebruikersFile;
            }
            lblAantal.Text = "";

            // Errors while reading the column file are swallowed here, unlike in LaadRegels and
            // FormClosing, which read the same file without a try.
            DataSet dsKolommen = new DataSet();
            try
            {
                dsKolommen.ReadXml(sKolommenFile);
            }
            catch (Exception)
            {
            }

            DataRow drNieuw;
            // Upgrades a column file with twelve visibility rows by adding a thirteenth. Its key
            // f.tp(42171) is the one SetKolomZichtbaar maps to columnHeader23, and its two flags
            // are set to f.tp(36379). A matching width row is also added, and the file is
            // rewritten.
            if (dsKolommen.Tables[f.tp(42164)].Rows.Count == 12)
            {
                drNieuw = dsKolommen.Tables[f.tp(42164)].Rows.Add();
                drNieuw[f.tp(42174)] = f.tp(42171);
                drNieuw[f.tp(33594)] = f.tp(42168);
                drNieuw[f.tp(42149)] = f.tp(36379);
                drNieuw[f.tp(33069)] = f.tp(36379);
                drNieuw.EndEdit();
                drNieuw = dsKolommen.Tables[f.tp(42145)].Rows.Add();
                drNieuw[f.tp(42164)] = f.tp(42168);
                drNieuw[f.tp(42155)] = f.tp(43862);
                drNieuw.EndEdit();
                dsKolommen.WriteXml(sKolommenFile);
            }
            // Upgrades a width table of 22 rows to 23, matching the 23 columns of lvwCalculaties.
            // Example: an old file with 12 visibility rows and 22 width rows reaches 23 width rows
            // in the block above, so this block is then skipped.
            if (dsKolommen.Tables[f.tp(42145)].Rows.Count == 22)
            {
                drNieuw = dsKolommen.Tables[f.tp(42145)].Rows.Add();
                drNieuw[f.tp(42164)] = f.tp(42168);
                drNieuw[f.tp(42155)] = f.tp(43862);
                drNieuw.EndEdit();
                dsKolommen.WriteXml(sKolommenFile);
            }

            // Widths are applied by position, so width row i sets column i. The table needs at
            // least as many rows as the list has columns, and each width must parse as an integer.
            for (int i = 0; i < lvwCalculaties.Columns.Count; i++)
            {
                DataRow drBreedte = dsKolommen.Tables[f.tp(42145)].Rows[i];
                lvwCalculaties.Columns[i].Width = int.Parse(drBreedte[f.tp(42155)].ToString());
            }
            foreach (DataRow drKolom in dsKolommen.Tables[f.tp(42164)].Rows)
            {
                // A column is hidden only when its flag equals f.tp(36377); any other value,
                // including an empty one, shows it. The same test is repeated in LaadRegels and
                // cmdVoorkeuren_Click.
                bool bZichtbaar = drKolom[f.tp(42149)].ToString() != f.tp(36377);
                SetKolomZichtbaar(drKolom[f.tp(42174)].ToString(), bZichtbaar);
            }
            dsKolommen.Dispose();

            // Each lookup has its own try block, so one failing query reports its error without
            // stopping the other lookups or the rest of Load.
            DataTable dtGegevens = new DataTable();
            try
            {
                dtGegevens = qlb._GetI040();
                // The text from the first row becomes the header of columnHeader11 and is passed
                // as the free-label text to the search, settings and edit dialogs.
                sLabelVrij = dtGegevens.Rows[0][f.tp(43903)].ToString().Trim();
                dtGegevens.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(f.tp(43874) + ex.Message);
            }
            try
            {
                dtBest = qlb._GetM200();
            }
            catch (Exception ex)
            {
                MessageBox.Show(f.tp(43796) + ex.Message);
            }
            try
            {
                dtUren = qlb._GetM220();
            }
            catch (Exception ex)
            {
                MessageBox.Show(f.tp(43782) + ex.Message);
            }

            kernVersie.Text = f.tp(43784);
            lblPlek.Text = sKlant;
            // Without a user name, a fixed user value is used both for display and for the status
            // lookup below.
            if (sPar_User == "")
            {
                sPar_User = f.tp(43838);
            }
            lblUser.Text = sPar_User;
            string sVersie = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblVersion.Text = f.tp(43815) + sVersie;
            kernVersie.Text = sVersie.Substring(0, sVersie.IndexOf('.'));
            lblAantal.Text = f.tp(36377);
            columnHeader11.Text = sLabelVrij;

            try
            {
                // Reads the user's status. When it is not empty, LaadRegels marks every row with a
                // different status in lbl_status's font. The text and sub-calculation dialogs then
                // receive bStatus false for such rows, and mnuVerwijder skips them.
                dtGegevens = qlb._GetM262(sPar_User);
                sStatus = dtGegevens.Rows[0][f.tp(39640)].ToString().Trim();
                dtGegevens.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(f.tp(43809) + ex.Message);
            }
            if (sStatus != "")
            {
                lblStatus.Text = f.tp(43987) + sStatus;
            }
            else
            {
                lblStatus.Visible = false;
            }

            // The natural comparer sorts embedded numbers by value, so "9" sorts before "10".
            lvwCalculaties.ItemComparer = new BetterListViewNaturalItemComparer();
            // Opens the search form and enables tmrSort. The first load happens only when the
            // search form's query differs from sSqlWhere.
            cmdTurboSearch_Click(null, null);
            tmrSort.Enabled = true;
            // Only the first element is set; the other nine remain null until a dialog returns its
            // settings.
            sDcSetting[0] = "";
        }

        /// <summary>
        /// Maps a stored column key to its header and shows or hides that column. Only columns 1–4,
        /// 11–18 and 23 can be toggled, which matches the thirteen rows of an upgraded file.
        /// Unknown keys are ignored.
        /// </summary>
        private void SetKolomZichtbaar(string sKolom, bool bZichtbaar)
        {
            BetterListViewColumnHeader kolom = null;
            if (sKolom == f.tp(43859)) kolom = columnHeader1;
            else if (sKolom == f.tp(43856)) kolom = columnHeader2;
            else if (sKolom == f.tp(43869)) kolom = columnHeader3;
            else if (sKolom == f.tp(43866)) kolom = columnHeader4;
            else if (sKolom == f.tp(43847)) kolom = columnHeader11;
            else if (sKolom == f.tp(43844)) kolom = columnHeader12;
            else if (sKolom == f.tp(43841)) kolom = columnHeader13;
            else if (sKolom == f.tp(43854)) kolom = columnHeader14;
            else if (sKolom == f.tp(43851)) kolom = columnHeader15;
            else if (sKolom == f.tp(43848)) kolom = columnHeader16;
            else if (sKolom == f.tp(43893)) kolom = columnHeader17;
            else if (sKolom == f.tp(43890)) kolom = columnHeader18;
            else if (sKolom == f.tp(42171)) kolom = columnHeader23;

            if (kolom != null)
            {
                lvwCalculaties.Columns[kolom.Index].Visible = bZichtbaar;
            }
        }

        /// <summary>
        /// Turns every comma into a point and then, when sDecimal equals f.tp(36214), every point
        /// into a comma. Example: "12,75" becomes "12.75", and becomes "12,75" again under that
        /// setting. It is used to write numbers into SQL in the form the database setting expects.
        /// </summary>
        private string ZetDecimaal(string sWaarde)
        {
            sWaarde = sWaarde.Replace(',', '.');
            if (sDecimal == f.tp(36214))
            {
                sWaarde = sWaarde.Replace('.', ',');
            }
            return sWaarde;
        }

        /// <summary>
        /// Fills a dataset with the query and returns a view on its first table, sorted on sSort.
        /// DataView.Find searches on the sort columns, so sSort fixes the key that callers pass to
        /// Find. The view holds the table itself, so it stays usable after the DataSet wrapper is
        /// disposed.
        /// </summary>
        private DataView LaadView(OdbcConnection conn, string sSql, string sSort)
        {
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsView = new DataSet();
            adapter.Fill(dsView);
            adapter.Dispose();
            DataView dvView = new DataView(dsView.Tables[0], "", sSort, DataViewRowState.CurrentRows);
            dsView.Dispose();
            return dvView;
        }

        /// <summary>
        /// True only when both flags of settings row iRij equal f.tp(36379). The first flag is the
        /// same field that controls visibility. Rows are addressed by position, and LaadRegels uses
        /// indexes 0 to 11.
        /// </summary>
        private bool KolomOmschrijvingTonen(DataTable dtInstellingen, int iRij)
        {
            return dtInstellingen.Rows[iRij][f.tp(42149)].ToString() == f.tp(36379)
                && dtInstellingen.Rows[iRij][f.tp(33069)].ToString() == f.tp(36379);
        }

        /// <summary>
        /// Looks up oSleutel in the view's sort key and, when found, appends the separator
        /// f.tp(41816) and the trimmed, lowercased description to the cell text. mnuDeelCalc cuts
        /// the text at the same separator to recover the code. Any exception leaves the cell
        /// unchanged.
        /// </summary>
        private void VoegOmschrijvingToe(BetterListViewSubItem subItem, DataView dvOmschrijving, object oSleutel, string sVeld)
        {
            try
            {
                int iRij = dvOmschrijving.Find(oSleutel);
                if (iRij > -1)
                {
                    subItem.Text = subItem.Text + f.tp(41816) + dvOmschrijving[iRij][sVeld].ToString().Trim().ToLower();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the list from sSql. It reapplies column visibility and loads all rows plus fifteen
        /// lookup views. It then builds one item per row with descriptions, markers, two count
        /// queries and a row colour, makes the columns sortable, reports completion and closes the
        /// search form.
        /// </summary>
        private void LaadRegels(string sSql)
        {
            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();

            // Clearing here empties the list while the lookups load; it is cleared again right
            // before the fill loop.
            lvwCalculaties.Items.Clear();
            DataSet dsKolommen = new DataSet();
            dsKolommen.ReadXml(sKolommenFile);
            // Visibility is reapplied from the file before each load, because cmdVoorkeuren and
            // the first Load are not the only moments the file may have changed.
            foreach (DataRow drKolom in dsKolommen.Tables[f.tp(42164)].Rows)
            {
                bool bZichtbaar = drKolom[f.tp(42149)].ToString() != f.tp(36377);
                SetKolomZichtbaar(drKolom[f.tp(42174)].ToString(), bZichtbaar);
            }

            if (sSql == "")
            {
                sSql = f.tp(35733) + sKlant + f.tp(33634);
            }
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsRegels = new DataSet();
            adapter.Fill(dsRegels);
            adapter.Dispose();

            // Searched below with the key { "", project, block, type }, so this view's sort must
            // consist of four columns whose first is matched against an empty string.
            DataView dvMeetkaart = qlb._GetM318V();
            DataView dvVolgnummer = LaadView(conn, f.tp(33624) + sKlant + f.tp(33634), f.tp(33632));
            // Each view is sorted on the key it is later searched with. Most are searched on one
            // code, dvBlok on project and block, and dvDeelcalc and dvTekst on the full four-part
            // key.
            DataView dvProject = LaadView(conn, f.tp(33643) + sKlant + f.tp(33634), f.tp(33060));
            DataView dvBlok = LaadView(conn, f.tp(33572) + sKlant + f.tp(33634), f.tp(33788));
            DataView dvType = LaadView(conn, f.tp(33774) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvVrij = LaadView(conn, f.tp(33703) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom12 = LaadView(conn, f.tp(33399) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom13 = LaadView(conn, f.tp(33287) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom14 = LaadView(conn, f.tp(33495) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom15 = LaadView(conn, f.tp(33511) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom16 = LaadView(conn, f.tp(33463) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom17 = LaadView(conn, f.tp(33095) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvKolom18 = LaadView(conn, f.tp(33047) + sKlant + f.tp(33634), f.tp(33632));
            DataView dvDeelcalc = LaadView(conn, f.tp(43994) + sKlant + f.tp(33634), f.tp(43910));
            DataView dvTekst = LaadView(conn, f.tp(43942) + sKlant + f.tp(33634), f.tp(43910));

            lvwCalculaties.Items.Clear();
            // Sorting and repainting are suspended while thousands of items may be added;
            // ResumeSort and EndUpdate after the loop restore both.
            lvwCalculaties.SuspendSort();
            lvwCalculaties.BeginUpdate();
            Console.WriteLine(f.tp(43618) + DateTime.Now.ToString(f.tp(43630)));
            // Cleared before the loop. The KeyDown handler sets it on Escape, and KeyPreview lets
            // the form receive that key before the list does.
            bAfbreken = false;
            pbVoortgang.Visible = true;
            pbVoortgang.Value = 0;
            // The progress value also serves as a row counter: after the increment in the loop it
            // equals the number of rows handled so far.
            pbVoortgang.Maximum = dsRegels.Tables[0].Rows.Count;
            slistViewItems = new string[dsRegels.Tables[0].Rows.Count];

            // The first table of the column file is the settings table read by position in
            // KolomOmschrijvingTonen.
            DataTable dtInstellingen = dsKolommen.Tables[0];
            string sScheiding = f.tp(33154);
            string sNul = f.tp(36377);

            foreach (DataRow drRegel in dsRegels.Tables[0].Rows)
            {
                // DoEvents lets pending input, including Escape, be handled during the loop. After
                // a break, the rows already added remain and the rest of the method still runs.
                Application.DoEvents();
                if (bAfbreken)
                {
                    break;
                }
                pbVoortgang.Value += 1;
                pbVoortgang.Refresh();

                // Creates the item and enough empty sub-items that every column index assigned
                // below exists.
                BetterListViewItem item = lvwCalculaties.Items.Add("");
                for (int i = 0; i < lvwCalculaties.Columns.Count; i++)
                {
                    item.SubItems.Add("");
                }

                string sProject = drRegel[f.tp(33177)].ToString();
                string sBlok = drRegel[f.tp(35357)].ToString();
                string sType = drRegel[f.tp(32893)].ToString();
                string sVolgnummer = drRegel[f.tp(35334)].ToString();

                item.SubItems[columnHeader1.Index].Text = sProject.Trim();
                item.SubItems[columnHeader2.Index].Text = sBlok.Trim();
                item.SubItems[columnHeader3.Index].Text = sType.Trim();
                item.SubItems[columnHeader4.Index].Text = sVolgnummer.Trim();
                item.SubItems[columnHeader5.Index].Text = drRegel[f.tp(32979)].ToString().Trim();
                item.SubItems[columnHeader6.Index].Text = drRegel[f.tp(32987)].ToString().Trim();
                item.SubItems[columnHeader7.Index].Text = drRegel[f.tp(32993)].ToString().Trim();
                item.SubItems[columnHeader8.Index].Text = drRegel[f.tp(32963)].ToString().Trim();
                item.SubItems[columnHeader9.Index].Text = drRegel[f.tp(33021)].ToString().Trim();
                item.SubItems[columnHeader10.Index].Text = drRegel[f.tp(32969)].ToString().Trim();
                item.SubItems[columnHeader11.Index].Text = drRegel[f.tp(39466)].ToString().Trim();
                item.SubItems[columnHeader12.Index].Text = drRegel[f.tp(39659)].ToString().Trim();
                item.SubItems[columnHeader13.Index].Text = drRegel[f.tp(39633)].ToString().Trim();
                item.SubItems[columnHeader14.Index].Text = drRegel[f.tp(39640)].ToString().Trim();
                // The Tag keeps the bare status value, because a description may be appended to
                // the Text below. mnuVerwijder compares this Tag, not the Text, with sStatus.
                item.SubItems[columnHeader14.Index].Tag = drRegel[f.tp(39640)].ToString().Trim();
                item.SubItems[columnHeader15.Index].Text = drRegel[f.tp(39631)].ToString().Trim();
                item.SubItems[columnHeader16.Index].Text = drRegel[f.tp(39670)].ToString().Trim();
                item.SubItems[columnHeader17.Index].Text = drRegel[f.tp(39677)].ToString().Trim();
                item.SubItems[columnHeader18.Index].Text = drRegel[f.tp(39652)].ToString().Trim();
                item.SubItems[columnHeader7.Index].AlignHorizontal = TextAlignmentHorizontal.Center;
                item.SubItems[columnHeader8.Index].AlignHorizontal = TextAlignmentHorizontal.Center;
                item.SubItems[columnHeader10.Index].AlignHorizontal = TextAlignmentHorizontal.Center;
                item.SubItems[columnHeader19.Index].AlignHorizontal = TextAlignmentHorizontal.Center;
                item.SubItems[columnHeader20.Index].AlignHorizontal = TextAlignmentHorizontal.Center;

                // Item key: the four trimmed parts joined by sScheiding. Example: "P1", "B2", "T"
                // and "7" give "P1", sep, "B2", sep, "T", sep, "7". Handlers split it on '|' into
                // [0] project, [1] block, [2] type and [3] sequence number, and tmrLabelEdit
                // matches it exactly.
                item.Tag = sProject.Trim() + sScheiding + sBlok.Trim() + sScheiding + sType.Trim() + sScheiding + sVolgnummer.Trim();
                slistViewItems[pbVoortgang.Value - 1] = item.Tag.ToString();

                // Settings rows 0–3 belong to the project, block, type and sequence-number
                // columns, and rows 4–11 to columnHeader11 through columnHeader18.
                if (KolomOmschrijvingTonen(dtInstellingen, 3))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader4.Index], dvVolgnummer, sVolgnummer, f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 0))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader1.Index], dvProject, sProject, f.tp(33594));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 1))
                {
                    try
                    {
                        // Block descriptions are keyed on project and block together, so dvBlok is
                        // searched with two values inline instead of through the single-key
                        // helper.
                        int iRij = dvBlok.Find(new object[] { sProject, sBlok });
                        if (iRij > -1)
                        {
                            BetterListViewSubItem subItem = item.SubItems[columnHeader2.Index];
                            subItem.Text = subItem.Text + f.tp(41816) + dvBlok[iRij][f.tp(33594)].ToString().Trim().ToLower();
                        }
                    }
                    catch
                    {
                    }
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 2))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader3.Index], dvType, sType, f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 4))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader11.Index], dvVrij, drRegel[f.tp(39466)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 5))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader12.Index], dvKolom12, drRegel[f.tp(39659)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 6))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader13.Index], dvKolom13, drRegel[f.tp(39633)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 7))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader14.Index], dvKolom14, drRegel[f.tp(39640)].ToString(), f.tp(33726));
                }
                // Rows whose status differs from the user's status get lbl_status's font. Handlers
                // later detect such rows by comparing the item's Font with that same Font object.
                if (sStatus != "" && drRegel[f.tp(39640)].ToString().Trim() != sStatus)
                {
                    item.Font = lbl_status.Font;
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 8))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader15.Index], dvKolom15, drRegel[f.tp(39631)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 9))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader16.Index], dvKolom16, drRegel[f.tp(39670)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 10))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader17.Index], dvKolom17, drRegel[f.tp(39677)].ToString(), f.tp(33726));
                }
                if (KolomOmschrijvingTonen(dtInstellingen, 11))
                {
                    VoegOmschrijvingToe(item.SubItems[columnHeader18.Index], dvKolom18, drRegel[f.tp(39652)].ToString(), f.tp(33726));
                }

                // Shows a marker image with a tooltip when sub-calculation rows exist for the
                // four-part key.
                int iGevonden = dvDeelcalc.Find(new object[] { sProject, sBlok, sType, sVolgnummer });
                if (iGevonden > -1)
                {
                    item.SubItems[columnHeader22.Index].Image = vallelix.Properties.Resources.xm;
                    item.SubItems[columnHeader22.Index].ToolTips.Add(new BetterListViewToolTipInfo(BetterListViewToolTipLocation.Image, f.tp(43523)));
                }

                // Two count queries run per row, differing only in their final part. Their first
                // cell fills columnHeader19 and columnHeader20 respectively.
                string sAantalSql = f.tp(43573) + sKlant + f.tp(39080) + sProject + f.tp(40770) + sBlok + f.tp(40828) + sType + f.tp(40724) + sVolgnummer + f.tp(40716);
                adapter = new OdbcDataAdapter(sAantalSql, conn);
                DataSet dsAantal = new DataSet();
                adapter.Fill(dsAantal);
                adapter.Dispose();
                item.SubItems[columnHeader19.Index].Text = dsAantal.Tables[0].Rows[0][0].ToString();
                dsAantal.Dispose();

                sAantalSql = f.tp(43573) + sKlant + f.tp(39080) + sProject + f.tp(40770) + sBlok + f.tp(40828) + sType + f.tp(40724) + sVolgnummer + f.tp(43375);
                adapter = new OdbcDataAdapter(sAantalSql, conn);
                dsAantal = new DataSet();
                adapter.Fill(dsAantal);
                adapter.Dispose();
                item.SubItems[columnHeader20.Index].Text = dsAantal.Tables[0].Rows[0][0].ToString();
                dsAantal.Dispose();

                // The colour tests run in order, so a later match wins. Both counts equal to sNul
                // give Tomato; columnHeader20 non-zero with columnHeader19 zero gives PeachPuff;
                // columnHeader19 non-zero gives PaleGreen. Example: "0" and "2" give PeachPuff,
                // while "3" and "0" give PaleGreen. The comparison is on text against sNul.
                if (item.SubItems[columnHeader20.Index].Text == sNul && item.SubItems[columnHeader19.Index].Text == sNul)
                {
                    item.BackColor = Color.Tomato;
                }

                iGevonden = dvTekst.Find(new object[] { sProject, sBlok, sType, sVolgnummer });
                if (iGevonden > -1)
                {
                    item.SubItems[columnHeader21.Index].Image = vallelix.Properties.Resources.xm;
                    item.SubItems[columnHeader21.Index].ToolTips.Add(new BetterListViewToolTipInfo(BetterListViewToolTipLocation.Image, f.tp(43270)));
                }

                if (item.SubItems[columnHeader20.Index].Text != sNul && item.SubItems[columnHeader19.Index].Text == sNul)
                {
                    item.BackColor = Color.PeachPuff;
                }
                if (item.SubItems[columnHeader19.Index].Text != sNul)
                {
                    item.BackColor = Color.PaleGreen;
                }

                item.SubItems[columnHeader23.Index].Text = "";
                // Marks the measurement column when the measurement view holds an entry for
                // project, block and type with an empty leading key value.
                iGevonden = dvMeetkaart.Find(new object[] { "", sProject, sBlok, sType });
                if (iGevonden > -1)
                {
                    item.SubItems[columnHeader23.Index].Image = vallelix.Properties.Resources.xm;
                }
            }

            Console.WriteLine(f.tp(43278) + DateTime.Now.ToString(f.tp(43630)));
            // Reset after the loop so an Escape pressed during this load does not cancel the next
            // one.
            bAfbreken = false;
            // Columns become sortable only after filling, which keeps the list from re-sorting
            // while items are added.
            for (int i = 0; i < lvwCalculaties.Columns.Count; i++)
            {
                lvwCalculaties.Columns[i].Style = BetterListViewColumnHeaderStyle.Sortable;
            }
            // Shows the query's total row count, even when Escape stopped the load early.
            lblAantal.Text = dsRegels.Tables[0].Rows.Count.ToString();
            conn.Close();

            dsRegels.Dispose();
            dvProject.Dispose();
            dvBlok.Dispose();
            dvType.Dispose();
            dvVolgnummer.Dispose();
            dvKolom12.Dispose();
            dvKolom17.Dispose();
            dvKolom16.Dispose();
            dvKolom15.Dispose();
            dvKolom18.Dispose();
            dvKolom13.Dispose();
            dvVrij.Dispose();
            dvDeelcalc.Dispose();
            dvTekst.Dispose();
            dvMeetkaart.Dispose();

            lvwCalculaties.ResumeSort();
            lvwCalculaties.EndUpdate();
            pbVoortgang.Value = 0;
            pbVoortgang.Visible = false;

            TimeMessage fMelding = new TimeMessage();
            fMelding.sTitel = f.tp(34622);
            fMelding.sMessage = f.tp(43274);
            fMelding.ShowDialog();
            fMelding.Dispose();

            // Closing the search form makes the next tmrSort tick find it hidden and switch the
            // timer off.
            if (fAanmaakOverzicht.Visible)
            {
                fAanmaakOverzicht.Close();
            }
        }

        /// <summary>
        /// Rewrites the width table from the current columns, one row per column in index order
        /// with name and width. Load reads this table back by position. The visibility table is
        /// written back unchanged.
        /// </summary>
        private void stdregels_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataSet dsKolommen = new DataSet();
            dsKolommen.ReadXml(sKolommenFile);
            dsKolommen.Tables.Remove(f.tp(42145));
            dsKolommen.Tables.Add(f.tp(42145));
            dsKolommen.Tables[f.tp(42145)].Columns.Add(f.tp(42164));
            dsKolommen.Tables[f.tp(42145)].Columns.Add(f.tp(42155));
            for (int i = 0; i < lvwCalculaties.Columns.Count; i++)
            {
                DataRow drKolom = dsKolommen.Tables[f.tp(42145)].Rows.Add();
                drKolom[f.tp(42164)] = lvwCalculaties.Columns[i].Name;
                drKolom[f.tp(42155)] = lvwCalculaties.Columns[i].Width;
            }
            dsKolommen.WriteXml(sKolommenFile);
        }

        /// <summary>
        /// Reapplies widths and visibility from the column file, but only when the settings dialog
        /// reports a change.
        /// </summary>
        private void cmdVoorkeuren_Click(object sender, EventArgs e)
        {
            settings fSettings = new settings();
            fSettings.sLabelVrij = sLabelVrij;
            fSettings.ShowDialog();
            if (!fSettings.bChanged)
            {
                fSettings.Dispose();
                return;
            }
            fSettings.Dispose();

            DataSet dsKolommen = new DataSet();
            dsKolommen.ReadXml(sKolommenFile);
            for (int i = 0; i < lvwCalculaties.Columns.Count; i++)
            {
                DataRow drBreedte = dsKolommen.Tables[f.tp(42145)].Rows[i];
                lvwCalculaties.Columns[i].Width = int.Parse(drBreedte[f.tp(42155)].ToString());
            }
            foreach (DataRow drKolom in dsKolommen.Tables[f.tp(42164)].Rows)
            {
                bool bZichtbaar = drKolom[f.tp(42149)].ToString() != f.tp(36377);
                SetKolomZichtbaar(drKolom[f.tp(42174)].ToString(), bZichtbaar);
            }
            dsKolommen.Dispose();
        }

        /// <summary>
        /// Reloads with the last query; an empty sSqlWhere loads all rows of the client.
        /// </summary>
        private void cmdVernieuwen_Click(object sender, EventArgs e)
        {
            LaadRegels(sSqlWhere);
        }

        /// <summary>
        /// Polls every 250 ms while the search form is open and turns itself off once the form is
        /// hidden. A changed query is copied together with the form's selection contents, and the
        /// list is reloaded.
        /// </summary>
        private void tmrSort_Tick(object sender, EventArgs e)
        {
            if (!fAanmaakOverzicht.Visible)
            {
                tmrSort.Enabled = false;
                return;
            }
            if (bResetUformat)
            {
                bResetUformat = false;
                fAanmaakOverzicht.BringToFront();
            }
            if (sSqlWhere != fAanmaakOverzicht.sSql)
            {
                sSqlWhere = fAanmaakOverzicht.sSql;
                sInhoud = fAanmaakOverzicht.sInhoud;
                LaadRegels(sSqlWhere);
            }
        }

        /// <summary>
        /// Reuses the open search form or creates a new one. A new form is seeded with the current
        /// query, so the timer does not reload until the user actually changes it. Connection,
        /// client, label and selection are passed on every call.
        /// </summary>
        private void cmdTurboSearch_Click(object sender, EventArgs e)
        {
            if (!fAanmaakOverzicht.Visible)
            {
                fAanmaakOverzicht = new aanmaken_new();
                fAanmaakOverzicht.sSql = sSqlWhere;
            }
            tmrSort.Enabled = true;
            fAanmaakOverzicht.sConnection = sConnection;
            fAanmaakOverzicht.sKlant = sKlant;
            fAanmaakOverzicht.sLableVrij = sLabelVrij;
            fAanmaakOverzicht.sInhoud = sInhoud;
            fAanmaakOverzicht.Show();
            fAanmaakOverzicht.BringToFront();
        }

        /// <summary>
        /// Copies every item to the clipboard. Each cell is followed by f.tp(42985) and each row
        /// ends with f.tp(34232). Hidden columns are included, and cells carry any appended
        /// descriptions.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.Clear();
                StringBuilder sbTekst = new StringBuilder();
                Cursor.Current = Cursors.WaitCursor;
                pbVoortgang.Value = 0;
                pbVoortgang.Maximum = lvwCalculaties.Items.Count;
                pbVoortgang.Visible = true;
                for (int i = 0; i < lvwCalculaties.Items.Count; i++)
                {
                    pbVoortgang.Value += 1;
                    for (int j = 0; j < lvwCalculaties.Columns.Count; j++)
                    {
                        sbTekst.Append(lvwCalculaties.Items[i].SubItems[j].Text + f.tp(42985));
                    }
                    sbTekst.Append(f.tp(34232));
                }
                Cursor.Current = Cursors.Default;
                pbVoortgang.Value = 0;
                pbVoortgang.Visible = false;
                Clipboard.SetText(sbTekst.ToString());

                TimeMessage fMelding = new TimeMessage();
                fMelding.sTitel = f.tp(34622);
                fMelding.sMessage = f.tp(43299);
                fMelding.ShowDialog();
                fMelding.Dispose();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                pbVoortgang.Value = 0;
                pbVoortgang.Visible = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads two datasets for the focused item's key whose queries differ only in their ending.
        /// It passes both to the measurement form, opening a new form or refreshing the open one.
        /// </summary>
        private void mnuMeetkaart_Click(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem == null)
            {
                return;
            }
            string[] sDelen = lvwCalculaties.FocusedItem.Tag.ToString().Split('|');

            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();

            string sSql = f.tp(43483) + sKlant + f.tp(41379) + sDelen[0] + f.tp(41053) + sDelen[1] + f.tp(41079) + sDelen[2] + f.tp(41071) + sDelen[3] + f.tp(40967);
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsActief = new DataSet();
            adapter.Fill(dsActief);
            adapter.Dispose();

            sSql = f.tp(43483) + sKlant + f.tp(41379) + sDelen[0] + f.tp(41053) + sDelen[1] + f.tp(41079) + sDelen[2] + f.tp(41071) + sDelen[3] + f.tp(43222);
            adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsNActief = new DataSet();
            adapter.Fill(dsNActief);
            adapter.Dispose();
            conn.Close();

            if (!fMeetkaart.Visible)
            {
                fMeetkaart = new meetkaart();
                fMeetkaart.dsActief = dsActief;
                fMeetkaart.dsNActief = dsNActief;
                fMeetkaart.Show();
            }
            else
            {
                fMeetkaart.dsActief = dsActief;
                fMeetkaart.dsNActief = dsNActief;
                fMeetkaart._ReloadSelection();
                fMeetkaart.BringToFront();
            }
            dsNActief.Dispose();
            dsActief.Dispose();
        }

        /// <summary>
        /// While the measurement form is open, each selection change reloads it for the newly
        /// focused item.
        /// </summary>
        private void lvwCalculaties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fMeetkaart.Visible)
            {
                mnuMeetkaart_Click(null, null);
            }
        }

        /// <summary>
        /// Two-step lookup. The first row of dtBest for the unit gives a kind, and the first row of
        /// dtUren for that kind and code, sorted on the wage field, gives the wage. Returns 0 when
        /// code or unit is empty or either step finds nothing. The value is parsed with the current
        /// culture.
        /// </summary>
        private double GetUurloon(string sCode, string sEenheid)
        {
            double dUurloon = 0d;
            if (sCode != "" && sEenheid != "")
            {
                DataRow[] drGevonden = dtBest.Select(f.tp(39224) + sEenheid + f.tp(33634), f.tp(33632));
                string sSoort = "";
                if (drGevonden.Length > 0)
                {
                    sSoort = drGevonden[0][f.tp(39215)].ToString();
                }
                if (sSoort != "")
                {
                    drGevonden = dtUren.Select(f.tp(39380) + sSoort + f.tp(39365) + sCode + f.tp(33634), f.tp(36173));
                    if (drGevonden.Length > 0)
                    {
                        dUurloon = double.Parse(drGevonden[0][f.tp(36173)].ToString());
                    }
                }
            }
            return dUurloon;
        }

        /// <summary>
        /// Edits the focused item's sub-calculation. After an OK, the existing rows are replaced in
        /// one transaction; then totals can be written, and optionally passed on to related rows.
        /// Finally the series dialog opens when series rows exist.
        /// </summary>
        private void mnuDeelCalc_Click(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem == null)
            {
                return;
            }
            string[] sDelen = lvwCalculaties.FocusedItem.Tag.ToString().Split('|');

            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();

            string sSql = f.tp(39570) + sKlant + f.tp(39803) + sDelen[0] + f.tp(39786) + sDelen[1] + f.tp(39705) + sDelen[2] + f.tp(39734) + sDelen[3] + f.tp(33634);
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsDeelcalc = new DataSet();
            adapter.Fill(dsDeelcalc);
            adapter.Dispose();
            conn.Close();

            // Strips a description appended by VoegOmschrijvingToe. Example: "AB" followed by the
            // separator and "text" is cut back to "AB" before the wage lookup.
            string sCode = lvwCalculaties.FocusedItem.SubItems[columnHeader13.Index].Text;
            int iPos = sCode.IndexOf(f.tp(41816));
            if (iPos > -1)
            {
                sCode = sCode.Substring(0, iPos);
            }
            string sEenheid = lvwCalculaties.FocusedItem.SubItems[columnHeader12.Index].Text;
            iPos = sEenheid.IndexOf(f.tp(41816));
            if (iPos > -1)
            {
                sEenheid = sEenheid.Substring(0, iPos);
            }
            double dUurloon = GetUurloon(sCode, sEenheid);

            deelcalculatie fDeelcalc = new deelcalculatie();
            fDeelcalc.sUurloon = dUurloon.ToString();
            fDeelcalc.dsSet = dsDeelcalc;
            fDeelcalc.sTekst1 = lvwCalculaties.FocusedItem.SubItems[columnHeader5.Index].Text;
            fDeelcalc.sTekst2 = lvwCalculaties.FocusedItem.SubItems[columnHeader6.Index].Text;
            // A row shown in the status font is opened with bStatus false.
            if (lvwCalculaties.FocusedItem.Font == lbl_status.Font)
            {
                fDeelcalc.bStatus = false;
            }
            fDeelcalc.ShowDialog();
            conn.Close();
            if (!fDeelcalc.bOK)
            {
                fDeelcalc.Dispose();
                dsDeelcalc.Dispose();
                return;
            }
            dsDeelcalc = fDeelcalc.dsSet;
            double dBrMat = fDeelcalc.dBrMat;
            double dTotaalUren = fDeelcalc.dTotaalUren;
            fDeelcalc.Dispose();

            conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Numbers are turned into strings with the current culture and commas are replaced by
            // points for the SQL text. Example: 12,5 becomes "12.5".
            string sKomma = f.tp(36214);
            string sPunt = f.tp(36212);
            string sScheiding = f.tp(35619);

            bool bGelukt = false;
            OdbcCommand cmd = conn.CreateCommand();
            // The delete and all inserts share one transaction, so on any failure the rollback
            // keeps the previous sub-calculation rows intact.
            OdbcTransaction trans = conn.BeginTransaction();
            cmd.Transaction = trans;
            try
            {
                cmd.CommandText = f.tp(41796) + sKlant + f.tp(38082) + sDelen[0] + f.tp(38129) + sDelen[1] + f.tp(38112) + sDelen[2] + f.tp(38045) + sDelen[3] + f.tp(33634);
                cmd.ExecuteNonQuery();
                foreach (DataRow drDeel in dsDeelcalc.Tables[0].Rows)
                {
                    string[] sWaarden = new string[7];
                    sWaarden[0] = drDeel[f.tp(35206)].ToString().Replace(sKomma, sPunt);
                    sWaarden[1] = drDeel[f.tp(35253)].ToString().Replace(sKomma, sPunt);
                    sWaarden[2] = drDeel[f.tp(35469)].ToString().Replace(sKomma, sPunt);
                    sWaarden[3] = drDeel[f.tp(35516)].ToString().Replace(sKomma, sPunt);
                    sWaarden[4] = drDeel[f.tp(35500)].ToString().Replace(sKomma, sPunt);
                    sWaarden[5] = drDeel[f.tp(34898)].ToString().Replace(sKomma, sPunt);
                    sWaarden[6] = drDeel[f.tp(35155)].ToString().Replace(sKomma, sPunt);

                    // This statement places the sequence-number part (index 3) before the type
                    // part (index 2), unlike the Tag order; text fields pass through SqlTekst.
                    cmd.CommandText = f.tp(41824) + sKlant
                        + sScheiding + sDelen[0]
                        + sScheiding + sDelen[1]
                        + sScheiding + sDelen[3]
                        + sScheiding + sDelen[2]
                        + f.tp(41913) + drDeel[f.tp(33060)]
                        + f.tp(41894) + SqlTekst(drDeel[f.tp(33726)].ToString())
                        + sScheiding + sWaarden[0]
                        + sScheiding + SqlTekst(drDeel[f.tp(35212)].ToString().Trim())
                        + sScheiding + sWaarden[1]
                        + sScheiding + sWaarden[2]
                        + sScheiding + sWaarden[3]
                        + sScheiding + sWaarden[4]
                        + sScheiding + sWaarden[5]
                        + sScheiding + sWaarden[6]
                        + sScheiding + drDeel[f.tp(35219)]
                        + f.tp(35631);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                bGelukt = true;
                // The marker is set only after the commit succeeded.
                lvwCalculaties.FocusedItem.SubItems[columnHeader22.Index].Image = vallelix.Properties.Resources.xm;
                lvwCalculaties.FocusedItem.SubItems[columnHeader22.Index].ToolTips.Add(new BetterListViewToolTipInfo(BetterListViewToolTipLocation.Image, f.tp(43523)));
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }

            if (bGelukt)
            {
                bGelukt = false;
                // The default button is No, so totals are written only on an explicit Yes.
                if (MessageBox.Show(f.tp(41891), f.tp(34622), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    cmd = conn.CreateCommand();
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    string[] sTotalen = new string[2];
                    sTotalen[0] = dBrMat.ToString().Replace(sKomma, sPunt);
                    sTotalen[1] = dTotaalUren.ToString().Replace(sKomma, sPunt);
                    try
                    {
                        string sSet = f.tp(41550) + sTotalen[0] + sKomma + sTotalen[1] + f.tp(41491);
                        cmd.CommandText = sSet + f.tp(41488) + sKlant + f.tp(41485) + sDelen[0] + f.tp(41532) + sDelen[1] + f.tp(41515) + sDelen[3] + f.tp(41688) + sDelen[2] + f.tp(33634);
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                        bGelukt = true;
                        lvwCalculaties.FocusedItem.SubItems[columnHeader8.Index].Text = dBrMat.ToString(f.tp(34901));
                        lvwCalculaties.FocusedItem.SubItems[columnHeader10.Index].Text = dTotaalUren.ToString(f.tp(34901));
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        conn.Close();
                        MessageBox.Show(ex.Message);
                    }
                }
                // Passing totals on to related rows is offered only when the totals update was
                // committed.
                if (bGelukt)
                {
                    string[] sTotalen = new string[2];
                    sTotalen[0] = dBrMat.ToString().Replace(sKomma, sPunt);
                    sTotalen[1] = dTotaalUren.ToString().Replace(sKomma, sPunt);
                    DeelcalculatieDoorvoeren(conn, sTotalen, sDelen);
                }
            }

            // Looks for series rows for this key. The series dialog is shown only when there are
            // any, and its settings are read back into sDcSetting so the next dialog starts from
            // them.
            sSql = f.tp(43213) + sKlant + f.tp(39080) + sDelen[0] + f.tp(40770) + sDelen[1] + f.tp(40828) + sDelen[2] + f.tp(40724) + sDelen[3] + f.tp(40716);
            adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsReeks = new DataSet();
            adapter.Fill(dsReeks);
            adapter.Dispose();
            if (dsReeks.Tables[0].Rows.Count > 0)
            {
                deelcalculatie_doorvoeren fDoorvoeren = new deelcalculatie_doorvoeren();
                fDoorvoeren.sConnection = sConnection;
                fDoorvoeren.sKlant = sKlant;
                fDoorvoeren.dtReeks = dsReeks.Tables[0];
                fDoorvoeren.dtDeelCalc = dsDeelcalc.Tables[0];
                fDoorvoeren.dBrMat = dBrMat;
                fDoorvoeren.dBrArb = dTotaalUren;
                fDoorvoeren.sSettings = sDcSetting;
                fDoorvoeren.ShowDialog();
                sDcSetting = fDoorvoeren.sSettings;
                fDoorvoeren.Dispose();
            }
            conn.Close();
            dsReeks.Dispose();
            dsDeelcalc.Dispose();
        }

        /// <summary>
        /// Recalculates related rows from new material and hour totals. sTotalen holds
        /// point-decimal strings. It reads the candidate rows, decides per row whether to update,
        /// collects the UPDATE statements, and then runs them all in one transaction.
        /// </summary>
        private void DeelcalculatieDoorvoeren(OdbcConnection conn, string[] sTotalen, string[] sDelen)
        {
            if (MessageBox.Show(f.tp(44987), f.tp(34622), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            string sSql = f.tp(44620) + sKlant + f.tp(41379) + sDelen[0] + f.tp(41053) + sDelen[1] + f.tp(41079) + sDelen[2] + f.tp(41071) + sDelen[3] + f.tp(40967);
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsRegels = new DataSet();
            adapter.Fill(dsRegels);
            adapter.Dispose();

            pbVoortgang.Value = 0;
            pbVoortgang.Maximum = dsRegels.Tables[0].Rows.Count;
            pbVoortgang.Visible = true;

            DataTable dtOpdrachten = new DataTable(f.tp(44728));
            dtOpdrachten.Columns.Add(f.tp(44719));

            string sScheiding = f.tp(35619);

            foreach (DataRow drRegel in dsRegels.Tables[0].Rows)
            {
                bool bBijwerken = true;
                pbVoortgang.Value += 1;
                pbVoortgang.Refresh();

                // Ten field values of the row form the WHERE part that identifies it, used both
                // for its sub-calculation lookup and for the update.
                string sWhere = f.tp(44403) + drRegel[f.tp(36546)].ToString()
                    + f.tp(40178) + drRegel[f.tp(36581)].ToString()
                    + f.tp(40175) + drRegel[f.tp(36506)].ToString()
                    + f.tp(40094) + drRegel[f.tp(37719)].ToString()
                    + f.tp(39803) + drRegel[f.tp(33177)].ToString()
                    + f.tp(39786) + drRegel[f.tp(35357)].ToString()
                    + f.tp(39734) + drRegel[f.tp(35334)].ToString()
                    + f.tp(39705) + drRegel[f.tp(32893)].ToString()
                    + f.tp(40077) + drRegel[f.tp(36531)].ToString()
                    + f.tp(40126) + drRegel[f.tp(36526)].ToString();

                sSql = f.tp(44713) + sKlant + sWhere + f.tp(40111);
                adapter = new OdbcDataAdapter(sSql, conn);
                double dSomMat = 0d;
                double dSomUren = 0d;
                double dWaarde = 0d;
                try
                {
                    DataSet dsDeel = new DataSet();
                    adapter.Fill(dsDeel);
                    adapter.Dispose();
                    // A row with its own sub-calculation rows is updated only when exactly one of
                    // its hours and material totals lies within 5 of the summed values. Example:
                    // hours 40 against a sum of 42 match, material 100 against 200 do not, giving
                    // iGelijk 1 and an update. A row without such rows keeps bBijwerken true.
                    if (dsDeel.Tables[0].Rows.Count > 0)
                    {
                        bBijwerken = false;
                        foreach (DataRow drDeel in dsDeel.Tables[0].Rows)
                        {
                            try
                            {
                                if (double.TryParse(drDeel[f.tp(34898)].ToString(), out dWaarde))
                                {
                                    dSomMat += dWaarde;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                if (double.TryParse(drDeel[f.tp(35155)].ToString(), out dWaarde))
                                {
                                    dSomUren += dWaarde;
                                }
                            }
                            catch
                            {
                            }
                        }

                        double dRegelMat = 0d;
                        double dRegelUren = 0d;
                        try
                        {
                            double.TryParse(drRegel[f.tp(32963)].ToString(), out dRegelMat);
                        }
                        catch
                        {
                        }
                        try
                        {
                            double.TryParse(drRegel[f.tp(32969)].ToString(), out dRegelUren);
                        }
                        catch
                        {
                        }

                        int iGelijk = 0;
                        if (dRegelUren + 5d >= dSomUren && dRegelUren - 5d <= dSomUren)
                        {
                            iGelijk++;
                        }
                        if (dRegelMat + 5d >= dSomMat && dRegelMat - 5d <= dSomMat)
                        {
                            iGelijk++;
                        }
                        // Two matches, or none, leave the row unchanged.
                        bBijwerken = iGelijk == 1;
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup skips the row rather than stopping the whole pass.
                    Console.WriteLine(ex.Message);
                    bBijwerken = false;
                }

                if (bBijwerken)
                {
                    double dHoeveelheid = 0d;
                    try
                    {
                        double.TryParse(drRegel[f.tp(35206)].ToString(), out dHoeveelheid);
                    }
                    catch
                    {
                    }
                    double dFactor = 0d;
                    try
                    {
                        double.TryParse(drRegel[f.tp(36173)].ToString(), out dFactor);
                    }
                    catch
                    {
                    }
                    // Labour = quantity × factor × hour total, and material = quantity × material
                    // total. Example: quantity 3, factor 0.5, 4 hours and material 10 give labour
                    // 6, material 30 and total 36. Invariant parsing matches the point decimals in
                    // sTotalen.
                    double dArbeid = dHoeveelheid * dFactor * double.Parse(sTotalen[1], System.Globalization.CultureInfo.InvariantCulture);
                    double dMateriaal = dHoeveelheid * double.Parse(sTotalen[0], System.Globalization.CultureInfo.InvariantCulture);
                    double dTotaal = dArbeid + dMateriaal;

                    // ZetDecimaal converts each number to the decimal mark selected in the
                    // registry before it is placed in the statement text.
                    sSql = f.tp(44384) + ZetDecimaal(sTotalen[0])
                        + sScheiding + ZetDecimaal(sTotalen[1])
                        + sScheiding + ZetDecimaal(dMateriaal.ToString())
                        + sScheiding + ZetDecimaal(dArbeid.ToString())
                        + sScheiding + ZetDecimaal(dTotaal.ToString())
                        + f.tp(44510) + sKlant + sWhere + f.tp(33634);
                    DataRow drOpdracht = dtOpdrachten.Rows.Add();
                    drOpdracht[f.tp(44719)] = sSql;
                    drOpdracht.EndEdit();
                }
            }

            // Statements are collected first and executed afterwards in one transaction, so one
            // failure rolls back every update of this pass.
            OdbcCommand cmd = conn.CreateCommand();
            OdbcTransaction trans = conn.BeginTransaction();
            cmd.Transaction = trans;
            try
            {
                foreach (DataRow drOpdracht in dtOpdrachten.Rows)
                {
                    cmd.CommandText = drOpdracht[f.tp(44719)].ToString();
                    Console.WriteLine(cmd.CommandText);
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            dtOpdrachten.Dispose();
            trans.Dispose();
            pbVoortgang.Value = 0;
            pbVoortgang.Visible = false;
        }

        /// <summary>
        /// Opens the edit dialog with the shared state and reads its sub-calculation settings back.
        /// tmrLabelEdit runs while the modal dialog is open, so a change to the public
        /// sCurrentLabelEdit during editing moves the list selection.
        /// </summary>
        private void mnuWijzig_Click(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem == null)
            {
                return;
            }
            tmrLabelEdit.Enabled = true;
            maatregel_wijzig fWijzig = new maatregel_wijzig(this);
            fWijzig.sTag = lvwCalculaties.FocusedItem.Tag.ToString();
            fWijzig.sKlant = sKlant;
            fWijzig.sConnection = sConnection;
            fWijzig.sLableVrij = sLabelVrij;
            fWijzig.dsBest = dtBest;
            fWijzig.dsUurl = dtUren;
            fWijzig.sItemsList = slistViewItems;
            fWijzig.sDecimal = sDecimal;
            fWijzig.sDateFor = sDateFor;
            fWijzig.sStatus = sStatus;
            fWijzig.sDcSetting = sDcSetting;
            fWijzig.ShowDialog();
            sDcSetting = fWijzig.sDcSetting;
            fWijzig.Dispose();
            tmrLabelEdit.Enabled = false;
        }

        /// <summary>
        /// Same as editing, but with bIsNew set; a focused item is still required, and its key is
        /// passed to the dialog.
        /// </summary>
        private void mnuNieuw_Click(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem == null)
            {
                return;
            }
            tmrLabelEdit.Enabled = true;
            maatregel_wijzig fWijzig = new maatregel_wijzig(this);
            fWijzig.sTag = lvwCalculaties.FocusedItem.Tag.ToString();
            fWijzig.sKlant = sKlant;
            fWijzig.sConnection = sConnection;
            fWijzig.sLableVrij = sLabelVrij;
            fWijzig.dsBest = dtBest;
            fWijzig.dsUurl = dtUren;
            fWijzig.sItemsList = slistViewItems;
            fWijzig.sDecimal = sDecimal;
            fWijzig.sDateFor = sDateFor;
            fWijzig.sStatus = sStatus;
            fWijzig.sDcSetting = sDcSetting;
            fWijzig.bIsNew = true;
            fWijzig.ShowDialog();
            sDcSetting = fWijzig.sDcSetting;
            fWijzig.Dispose();
            tmrLabelEdit.Enabled = false;
        }

        /// <summary>
        /// Acts only when the key has changed. It searches the items in order for an exact Tag
        /// match, then selects, focuses and scrolls to the first match.
        /// </summary>
        private void tmrLabelEdit_Tick(object sender, EventArgs e)
        {
            if (sVorigeLabelEdit == sCurrentLabelEdit)
            {
                return;
            }
            sVorigeLabelEdit = sCurrentLabelEdit;
            for (int i = 0; i < lvwCalculaties.Items.Count; i++)
            {
                if (lvwCalculaties.Items[i].Tag.ToString() == sCurrentLabelEdit)
                {
                    lvwCalculaties.SelectedItems.Clear();
                    lvwCalculaties.Items[i].Focused = lvwCalculaties.Items[i].Selected = true;
                    lvwCalculaties.Items[i].EnsureVisible();
                    return;
                }
            }
        }

        private void lvwCalculaties_DoubleClick(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem != null)
            {
                mnuWijzig_Click(null, null);
            }
        }

        /// <summary>
        /// The text dialog is keyed on client, separator and item Tag. After OK, the text marker is
        /// set or cleared according to the dialog's result.
        /// </summary>
        private void mnuTekst_Click(object sender, EventArgs e)
        {
            if (lvwCalculaties.FocusedItem == null)
            {
                return;
            }
            maatregel_tekst fTekst = new maatregel_tekst();
            fTekst.sUnique = sKlant + f.tp(33154) + lvwCalculaties.FocusedItem.Tag.ToString();
            fTekst.sConnection = sConnection;
            if (lvwCalculaties.FocusedItem.Font == lbl_status.Font)
            {
                fTekst.bStatus = false;
            }
            fTekst.ShowDialog();
            if (fTekst.bOk)
            {
                if (fTekst.bShowBall)
                {
                    lvwCalculaties.FocusedItem.SubItems[columnHeader21.Index].Image = vallelix.Properties.Resources.xm;
                    lvwCalculaties.FocusedItem.SubItems[columnHeader21.Index].ToolTips.Add(new BetterListViewToolTipInfo(BetterListViewToolTipLocation.Image, f.tp(43270)));
                }
                else
                {
                    lvwCalculaties.FocusedItem.SubItems[columnHeader21.Index].Image = null;
                }
            }
            fTekst.Dispose();
        }

        /// <summary>
        /// Deletes the selected items whose status matches the user's status, or all selected items
        /// when the user has no status. The database pass runs first, so the indexes into
        /// SelectedItems stay stable. The reported count is the selection size before minus after.
        /// Example: 5 selected, 2 skipped, gives 3.
        /// </summary>
        private void mnuVerwijder_Click(object sender, EventArgs e)
        {
            int iGeselecteerd = lvwCalculaties.SelectedItems.Count;
            if (iGeselecteerd == 0)
            {
                MessageBox.Show(f.tp(44535), f.tp(34622));
                return;
            }
            if (MessageBox.Show(f.tp(44437) + iGeselecteerd.ToString() + f.tp(44445), f.tp(34622), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            OdbcConnection conn = new OdbcConnection();
            conn.ConnectionString = sConnection;
            conn.Open();
            lvwCalculaties.BeginUpdate();
            for (int i = 0; i < lvwCalculaties.SelectedItems.Count; i++)
            {
                bool bVerwijderen = true;
                if (sStatus != "" && lvwCalculaties.SelectedItems[i].SubItems[columnHeader14.Index].Tag.ToString() != sStatus)
                {
                    bVerwijderen = false;
                }
                if (bVerwijderen)
                {
                    string[] sDelen = lvwCalculaties.SelectedItems[i].Tag.ToString().Split('|');
                    // For each item, three tables are cleared through qlb using all four key
                    // parts, and the measurement data using project, block and type.
                    qlb._DeleteMxxx(f.tp(44470), sDelen[0], sDelen[1], sDelen[2], sDelen[3]);
                    qlb._DeleteMxxx(f.tp(44465), sDelen[0], sDelen[1], sDelen[2], sDelen[3]);
                    qlb._DeleteMxxx(f.tp(44476), sDelen[0], sDelen[1], sDelen[2], sDelen[3]);
                    qlb._DeleteM318(sDelen[0], sDelen[1], sDelen[2]);
                }
            }
            foreach (BetterListViewItem item in lvwCalculaties.SelectedItems)
            {
                bool bVerwijderen = true;
                if (sStatus != "" && item.SubItems[columnHeader14.Index].Tag.ToString() != sStatus)
                {
                    bVerwijderen = false;
                }
                if (bVerwijderen)
                {
                    item.Remove();
                }
            }
            lvwCalculaties.EndUpdate();

            int iVerwijderd = iGeselecteerd - lvwCalculaties.SelectedItems.Count;
            MessageBox.Show(iVerwijderd.ToString() + f.tp(44455), f.tp(34622));
            conn.Close();
        }

        private void cmdHulp_Click(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath + f.tp(42115)))
            {
                System.Diagnostics.Process.Start(Application.StartupPath + f.tp(42115));
            }
        }

        /// <summary>
        /// Escape only raises the flag; LaadRegels checks it between rows.
        /// </summary>
        private void stdregels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                bAfbreken = true;
            }
        }

        /// <summary>
        /// Every item except Nieuw and the header update needs a focused item; those two stay
        /// enabled regardless.
        /// </summary>
        private void contextMenu1_Opening(object sender, CancelEventArgs e)
        {
            bool bActief = lvwCalculaties.FocusedItem != null;
            mnuMeetkaart.Enabled = mnuTekst.Enabled = mnuWijzig.Enabled = mnuVerwijder.Enabled = mnuDeelCalc.Enabled = bActief;
        }

        /// <summary>
        /// Brings the header table in line with the rows. The key is project, then block, then
        /// trimmed type, with project and block untrimmed. A missing header is inserted, and an
        /// update runs when a row's stored key field differs. Only successful statements are
        /// counted; failures are ignored.
        /// </summary>
        private void mnuMutHeader_Click(object sender, EventArgs e)
        {
            OdbcConnection conn = new OdbcConnection(sConnection);
            conn.Open();

            string sSql = f.tp(35733) + sKlant + f.tp(33634);
            OdbcDataAdapter adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsRegels = new DataSet();
            adapter.Fill(dsRegels);
            adapter.Dispose();

            sSql = f.tp(44114) + sKlant + f.tp(33634);
            adapter = new OdbcDataAdapter(sSql, conn);
            DataSet dsKoppen = new DataSet();
            adapter.Fill(dsKoppen);
            adapter.Dispose();

            DataView dvRegels = new DataView(dsRegels.Tables[0], "", f.tp(44156), DataViewRowState.CurrentRows);
            DataView dvKoppen = new DataView(dsKoppen.Tables[0], "", f.tp(33632), DataViewRowState.CurrentRows);

            pbVoortgang.Visible = true;
            pbVoortgang.Value = 0;
            pbVoortgang.Maximum = dvRegels.Count;
            int iToegevoegd = 0;
            int iGewijzigd = 0;
            foreach (DataRowView drvRegel in dvRegels)
            {
                Application.DoEvents();
                pbVoortgang.Value += 1;
                pbVoortgang.Update();

                // Example: project "P1 ", block "B2" and type "T " give the key "P1 B2T", padding
                // of the first two parts included.
                string sSleutel = drvRegel[f.tp(33177)].ToString() + drvRegel[f.tp(35357)].ToString() + drvRegel[f.tp(32893)].ToString().Trim();
                // dvKoppen is sorted on the header key field, so Find takes the composed key
                // directly.
                int iRij = dvKoppen.Find(sSleutel);
                if (iRij == -1)
                {
                    sSql = f.tp(44053) + sKlant + f.tp(35505) + sSleutel + f.tp(35505) + SqlTekst(drvRegel[f.tp(32979)].ToString().Trim()) + f.tp(35631);
                    OdbcCommand cmdToevoegen = new OdbcCommand(sSql, conn);
                    try
                    {
                        cmdToevoegen.ExecuteNonQuery();
                        iToegevoegd++;
                    }
                    catch
                    {
                    }
                    cmdToevoegen.Dispose();
                }
                if (drvRegel[f.tp(37712)].ToString().Trim() != sSleutel)
                {
                    sSql = f.tp(44065) + sKlant + f.tp(35505) + sSleutel + f.tp(35631);
                    OdbcCommand cmdWijzigen = new OdbcCommand(sSql, conn);
                    try
                    {
                        cmdWijzigen.ExecuteNonQuery();
                        iGewijzigd++;
                    }
                    catch
                    {
                    }
                    cmdWijzigen.Dispose();
                }
            }
            pbVoortgang.Value = 0;
            pbVoortgang.Visible = false;
            conn.Close();
            dsKoppen.Dispose();
            dsRegels.Dispose();
            dvKoppen.Dispose();
            dvRegels.Dispose();
            MessageBox.Show(f.tp(44278) + iToegevoegd.ToString() + f.tp(44271) + iGewijzigd.ToString(), f.tp(34622));
        }

        /// <summary>
        /// Returns null for null or empty text, which string concatenation turns into an empty
        /// string. Otherwise it replaces each f.tp(33634) occurrence with f.tp(37833) and trims the
        /// result.
        /// </summary>
        private string SqlTekst(string sTekst)
        {
            if (string.IsNullOrEmpty(sTekst))
            {
                return null;
            }
            if (sTekst.Contains(f.tp(33634)))
            {
                sTekst = sTekst.Replace(f.tp(33634), f.tp(37833));
            }
            return sTekst.Trim();
        }

        /// <summary>
        /// Hands the list view and the price column index to the indexing dialog so it can work on
        /// the displayed rows; cIndexering carries its settings between openings.
        /// </summary>
        private void cmdIndexeren_Click(object sender, EventArgs e)
        {
            indexeren fIndexeren = new indexeren();
            fIndexeren.qlb = qlb;
            fIndexeren.sDateFor = sDateFor;
            fIndexeren.sKlant = sKlant;
            fIndexeren.sConnection = sConnection;
            fIndexeren.sPass = sPass;
            fIndexeren.bListView = lvwCalculaties;
            fIndexeren.iPrijsKolom = columnHeader8.Index;
            fIndexeren.cIndexering = cIndexering;
            fIndexeren.ShowDialog();
            fIndexeren.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(stdregels));
            this.lvwCalculaties = new ComponentOwl.BetterListView.BetterListView();
            this.columnHeader1 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader2 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader3 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader4 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader5 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader6 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader7 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader8 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader9 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader10 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader11 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader12 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader13 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader14 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader15 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader16 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader17 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader18 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader19 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader20 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader21 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader22 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.columnHeader23 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.mnuContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuMeetkaart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNieuw = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWijzig = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVerwijder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopie = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeelCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTekst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMutHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.pbVoortgang = new System.Windows.Forms.ProgressBar();
            this.cmdInvullen = new System.Windows.Forms.Button();
            this.cmdHerstel = new System.Windows.Forms.Button();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.cmdVoorkeuren = new System.Windows.Forms.ToolStripButton();
            this.cmdVernieuwen = new System.Windows.Forms.ToolStripButton();
            this.cmdTurboSearch = new System.Windows.Forms.ToolStripButton();
            this.cmdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cmdHulp = new System.Windows.Forms.ToolStripButton();
            this.cmdIndexeren = new System.Windows.Forms.ToolStripButton();
            this.tmrSort = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrLabelEdit = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblPlek = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAantal = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.kernVersie = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lvwCalculaties)).BeginInit();
            this.mnuContextMenu.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwCalculaties
            // 
            this.lvwCalculaties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCalculaties.Columns.AddRange(new ComponentOwl.BetterListView.BetterListViewColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23});
            this.lvwCalculaties.ContextMenuStrip = this.mnuContextMenu;
            this.lvwCalculaties.Font = new System.Drawing.Font(f.tp(34280), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwCalculaties.HideSelectionMode = ComponentOwl.BetterListView.BetterListViewHideSelectionMode.Disable;
            this.lvwCalculaties.Location = new System.Drawing.Point(12, 62);
            this.lvwCalculaties.Name = f.tp(44166);
            this.lvwCalculaties.ShowToolTipsSubItems = true;
            this.lvwCalculaties.Size = new System.Drawing.Size(792, 378);
            this.lvwCalculaties.TabIndex = 0;
            this.lvwCalculaties.Tag = f.tp(44172);
            this.lvwCalculaties.SelectedIndexChanged += new System.EventHandler(this.lvwCalculaties_SelectedIndexChanged);
            this.lvwCalculaties.DoubleClick += new System.EventHandler(this.lvwCalculaties_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = f.tp(44208);
            this.columnHeader1.Tag = f.tp(34699);
            this.columnHeader1.Text = f.tp(44218);
            this.columnHeader1.Width = 35;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = f.tp(44199);
            this.columnHeader2.Tag = f.tp(34745);
            this.columnHeader2.Text = f.tp(44193);
            this.columnHeader2.Width = 35;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Name = f.tp(44206);
            this.columnHeader3.Tag = f.tp(34391);
            this.columnHeader3.Text = f.tp(44200);
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Name = f.tp(45909);
            this.columnHeader4.Tag = f.tp(34373);
            this.columnHeader4.Text = f.tp(45919);
            this.columnHeader4.Width = 36;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Name = f.tp(45916);
            this.columnHeader5.Text = f.tp(45892);
            this.columnHeader5.Width = 254;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Name = f.tp(45941);
            this.columnHeader6.Text = f.tp(45949);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Name = f.tp(45934);
            this.columnHeader7.Text = f.tp(45844);
            this.columnHeader7.Width = 35;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Name = f.tp(45840);
            this.columnHeader8.Text = f.tp(45828);
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Name = f.tp(45837);
            this.columnHeader9.Text = f.tp(45877);
            this.columnHeader9.Width = 35;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Name = f.tp(45874);
            this.columnHeader10.Text = f.tp(45880);
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Name = f.tp(45859);
            this.columnHeader11.Tag = f.tp(34364);
            this.columnHeader11.Text = f.tp(45867);
            this.columnHeader11.Width = 35;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Name = f.tp(45864);
            this.columnHeader12.Tag = f.tp(34346);
            this.columnHeader12.Text = f.tp(46032);
            this.columnHeader12.Width = 35;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Name = f.tp(46045);
            this.columnHeader13.Text = f.tp(46021);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Name = f.tp(46018);
            this.columnHeader14.Tag = f.tp(34521);
            this.columnHeader14.Text = f.tp(46026);
            this.columnHeader14.Width = 35;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Name = f.tp(46071);
            this.columnHeader15.Tag = f.tp(34506);
            this.columnHeader15.Text = f.tp(46079);
            this.columnHeader15.Width = 35;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Name = f.tp(46076);
            this.columnHeader16.Tag = f.tp(34552);
            this.columnHeader16.Text = f.tp(46052);
            this.columnHeader16.Width = 35;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Name = f.tp(46049);
            this.columnHeader17.Tag = f.tp(34451);
            this.columnHeader17.Text = f.tp(46057);
            this.columnHeader17.Width = 35;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Name = f.tp(45974);
            this.columnHeader18.Tag = f.tp(34432);
            this.columnHeader18.Text = f.tp(45982);
            this.columnHeader18.Width = 35;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Name = f.tp(45979);
            this.columnHeader19.Text = f.tp(45953);
            this.columnHeader19.Width = 40;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Name = f.tp(45967);
            this.columnHeader20.Text = f.tp(46003);
            this.columnHeader20.Width = 40;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Name = f.tp(46001);
            this.columnHeader21.Text = f.tp(45985);
            this.columnHeader21.Width = 40;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Name = f.tp(45997);
            this.columnHeader22.Text = f.tp(45649);
            this.columnHeader22.Width = 40;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Name = f.tp(45662);
            this.columnHeader23.Text = f.tp(45638);
            // 
            // mnuContextMenu
            // 
            this.mnuContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMeetkaart,
            this.mnuDelete,
            this.mnuNieuw,
            this.mnuWijzig,
            this.mnuVerwijder,
            this.mnuCopie,
            this.mnuDeelCalc,
            this.mnuTekst,
            this.mnuMutHeader});
            this.mnuContextMenu.Name = f.tp(45635);
            this.mnuContextMenu.Size = new System.Drawing.Size(236, 170);
            this.mnuContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu1_Opening);
            // 
            // mnuMeetkaart
            // 
            this.mnuMeetkaart.Name = f.tp(45643);
            this.mnuMeetkaart.Size = new System.Drawing.Size(235, 22);
            this.mnuMeetkaart.Text = f.tp(45691);
            this.mnuMeetkaart.Click += new System.EventHandler(this.mnuMeetkaart_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = f.tp(45673);
            this.mnuDelete.Size = new System.Drawing.Size(232, 6);
            // 
            // mnuNieuw
            // 
            this.mnuNieuw.Name = f.tp(45573);
            this.mnuNieuw.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuNieuw.Size = new System.Drawing.Size(235, 22);
            this.mnuNieuw.Text = f.tp(45577);
            this.mnuNieuw.Click += new System.EventHandler(this.mnuNieuw_Click);
            // 
            // mnuWijzig
            // 
            this.mnuWijzig.Name = f.tp(45619);
            this.mnuWijzig.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuWijzig.Size = new System.Drawing.Size(235, 22);
            this.mnuWijzig.Text = f.tp(45606);
            this.mnuWijzig.Click += new System.EventHandler(this.mnuWijzig_Click);
            // 
            // mnuVerwijder
            // 
            this.mnuVerwijder.Name = f.tp(45615);
            this.mnuVerwijder.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuVerwijder.Size = new System.Drawing.Size(235, 22);
            this.mnuVerwijder.Text = f.tp(45775);
            this.mnuVerwijder.Click += new System.EventHandler(this.mnuVerwijder_Click);
            // 
            // mnuCopie
            // 
            this.mnuCopie.Name = f.tp(45821);
            this.mnuCopie.Size = new System.Drawing.Size(232, 6);
            // 
            // mnuDeelCalc
            // 
            this.mnuDeelCalc.Name = f.tp(45801);
            this.mnuDeelCalc.Size = new System.Drawing.Size(235, 22);
            this.mnuDeelCalc.Text = f.tp(36781);
            this.mnuDeelCalc.Click += new System.EventHandler(this.mnuDeelCalc_Click);
            // 
            // mnuTekst
            // 
            this.mnuTekst.Name = f.tp(45720);
            this.mnuTekst.Size = new System.Drawing.Size(235, 22);
            this.mnuTekst.Text = f.tp(42597);
            this.mnuTekst.Click += new System.EventHandler(this.mnuTekst_Click);
            // 
            // mnuMutHeader
            // 
            this.mnuMutHeader.Name = f.tp(45704);
            this.mnuMutHeader.Size = new System.Drawing.Size(235, 22);
            this.mnuMutHeader.Text = f.tp(45734);
            this.mnuMutHeader.Click += new System.EventHandler(this.mnuMutHeader_Click);
            // 
            // pbVoortgang
            // 
            this.pbVoortgang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbVoortgang.Location = new System.Drawing.Point(12, 42);
            this.pbVoortgang.Name = f.tp(38757);
            this.pbVoortgang.Size = new System.Drawing.Size(792, 8);
            this.pbVoortgang.TabIndex = 1;
            this.pbVoortgang.Visible = false;
            // 
            // cmdInvullen
            // 
            this.cmdInvullen.Location = new System.Drawing.Point(0, 0);
            this.cmdInvullen.Name = f.tp(34242);
            this.cmdInvullen.Size = new System.Drawing.Size(75, 23);
            this.cmdInvullen.TabIndex = 80;
            // 
            // cmdHerstel
            // 
            this.cmdHerstel.Location = new System.Drawing.Point(0, 0);
            this.cmdHerstel.Name = f.tp(34302);
            this.cmdHerstel.Size = new System.Drawing.Size(75, 23);
            this.cmdHerstel.TabIndex = 79;
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdVoorkeuren,
            this.cmdVernieuwen,
            this.cmdTurboSearch,
            this.cmdSearch,
            this.toolStripSeparator,
            this.cmdHulp,
            this.cmdIndexeren});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = f.tp(45403);
            this.toolStripMain.Size = new System.Drawing.Size(816, 39);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = f.tp(45403);
            // 
            // cmdVoorkeuren
            // 
            this.cmdVoorkeuren.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdVoorkeuren.Image = ((System.Drawing.Image)(resources.GetObject(f.tp(45376))));
            this.cmdVoorkeuren.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdVoorkeuren.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdVoorkeuren.Name = f.tp(45433);
            this.cmdVoorkeuren.Size = new System.Drawing.Size(36, 36);
            this.cmdVoorkeuren.Text = f.tp(45416);
            this.cmdVoorkeuren.ToolTipText = f.tp(45416);
            this.cmdVoorkeuren.Click += new System.EventHandler(this.cmdVoorkeuren_Click);
            // 
            // cmdVernieuwen
            // 
            this.cmdVernieuwen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdVernieuwen.Image = ((System.Drawing.Image)(resources.GetObject(f.tp(45317))));
            this.cmdVernieuwen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdVernieuwen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdVernieuwen.Name = f.tp(45374);
            this.cmdVernieuwen.Size = new System.Drawing.Size(36, 36);
            this.cmdVernieuwen.Text = f.tp(34278);
            this.cmdVernieuwen.ToolTipText = f.tp(45357);
            this.cmdVernieuwen.Click += new System.EventHandler(this.cmdVernieuwen_Click);
            // 
            // cmdTurboSearch
            // 
            this.cmdTurboSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdTurboSearch.Image = vallelix.Properties.Resources.xs;
            this.cmdTurboSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdTurboSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdTurboSearch.Name = f.tp(45525);
            this.cmdTurboSearch.Size = new System.Drawing.Size(28, 36);
            this.cmdTurboSearch.ToolTipText = f.tp(34278);
            this.cmdTurboSearch.Click += new System.EventHandler(this.cmdTurboSearch_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject(f.tp(45508))));
            this.cmdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSearch.Name = f.tp(45565);
            this.cmdSearch.Size = new System.Drawing.Size(28, 36);
            this.cmdSearch.Text = f.tp(45548);
            this.cmdSearch.ToolTipText = f.tp(45548);
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = f.tp(45445);
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // cmdHulp
            // 
            this.cmdHulp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdHulp.Image = ((System.Drawing.Image)(resources.GetObject(f.tp(45489))));
            this.cmdHulp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdHulp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHulp.Name = f.tp(45482);
            this.cmdHulp.Size = new System.Drawing.Size(36, 36);
            this.cmdHulp.Text = f.tp(45145);
            this.cmdHulp.ToolTipText = f.tp(45145);
            this.cmdHulp.Click += new System.EventHandler(this.cmdHulp_Click);
            // 
            // cmdIndexeren
            // 
            this.cmdIndexeren.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdIndexeren.Image = ((System.Drawing.Image)(resources.GetObject(f.tp(45124))));
            this.cmdIndexeren.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdIndexeren.Name = f.tp(37998);
            this.cmdIndexeren.Size = new System.Drawing.Size(23, 36);
            this.cmdIndexeren.Text = f.tp(45172);
            this.cmdIndexeren.ToolTipText = f.tp(45172);
            this.cmdIndexeren.Click += new System.EventHandler(this.cmdIndexeren_Click);
            // 
            // tmrSort
            // 
            this.tmrSort.Interval = 250;
            this.tmrSort.Tag = f.tp(45179);
            this.tmrSort.Tick += new System.EventHandler(this.tmrSort_Tick);
            // 
            // tmrLabelEdit
            // 
            this.tmrLabelEdit.Tick += new System.EventHandler(this.tmrLabelEdit_Tick);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.AliceBlue;
            this.statusStrip.Font = new System.Drawing.Font(f.tp(34280), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPlek,
            this.lblUser,
            this.lblStatus,
            this.lblAantal,
            this.lblVersion,
            this.kernVersie});
            this.statusStrip.Location = new System.Drawing.Point(0, 445);
            this.statusStrip.Name = f.tp(45165);
            this.statusStrip.Size = new System.Drawing.Size(816, 22);
            this.statusStrip.TabIndex = 78;
            this.statusStrip.Text = f.tp(45165);
            // 
            // lblPlek
            // 
            this.lblPlek.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblPlek.Name = f.tp(45072);
            this.lblPlek.Size = new System.Drawing.Size(59, 17);
            this.lblPlek.Text = f.tp(45061);
            // 
            // lblUser
            // 
            this.lblUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblUser.Name = f.tp(45066);
            this.lblUser.Size = new System.Drawing.Size(84, 17);
            this.lblUser.Text = f.tp(45115);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblStatus.Name = f.tp(45100);
            this.lblStatus.Size = new System.Drawing.Size(65, 17);
            this.lblStatus.Text = f.tp(45100);
            // 
            // lblAantal
            // 
            this.lblAantal.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblAantal.Name = f.tp(45264);
            this.lblAantal.Size = new System.Drawing.Size(74, 17);
            this.lblAantal.Text = f.tp(45251);
            // 
            // lblVersion
            // 
            this.lblVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblVersion.Name = f.tp(45302);
            this.lblVersion.Size = new System.Drawing.Size(72, 17);
            this.lblVersion.Text = f.tp(45302);
            // 
            // kernVersie
            // 
            this.kernVersie.Name = f.tp(45305);
            this.kernVersie.Size = new System.Drawing.Size(447, 17);
            this.kernVersie.Spring = true;
            this.kernVersie.Text = f.tp(45291);
            this.kernVersie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.Font = new System.Drawing.Font(f.tp(36644), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Location = new System.Drawing.Point(664, 26);
            this.lbl_status.Name = f.tp(36722);
            this.lbl_status.Size = new System.Drawing.Size(35, 13);
            this.lbl_status.TabIndex = 81;
            this.lbl_status.Text = f.tp(36722);
            this.lbl_status.Visible = false;
            // 
            // stdregels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 467);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.cmdHerstel);
            this.Controls.Add(this.cmdInvullen);
            this.Controls.Add(this.pbVoortgang);
            this.Controls.Add(this.lvwCalculaties);
            this.Font = new System.Drawing.Font(f.tp(34280), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(f.tp(34207))));
            this.KeyPreview = true;
            this.Name = f.tp(45212);
            this.Text = f.tp(45186);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.stdregels_FormClosing);
            this.Load += new System.EventHandler(this.stdregels_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stdregels_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lvwCalculaties)).EndInit();
            this.mnuContextMenu.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Has 23 columns. Column widths are saved and restored by index, so the order of the
        /// columns in the designer must match the width rows.
        /// </summary>
        private ComponentOwl.BetterListView.BetterListView lvwCalculaties;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader1;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader2;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader3;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader4;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader5;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader6;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader7;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader8;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader9;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader10;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader11;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader12;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader13;
        /// <summary>
        /// Its sub-items' Tag carries the raw status used by mnuVerwijder.
        /// </summary>
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader14;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader15;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader16;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader17;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader18;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader19;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader20;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader21;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader22;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader columnHeader23;
        /// <summary>
        /// Hidden except during loading, copying and recalculation; during LaadRegels its Value
        /// also indexes slistViewItems.
        /// </summary>
        private ProgressBar pbVoortgang;
        private Button cmdInvullen;
        private Button cmdHerstel;
        private ToolStrip toolStripMain;
        private ToolStripButton cmdVoorkeuren;
        private ToolStripButton cmdVernieuwen;
        /// <summary>
        /// Runs at a 250 ms interval only while the search form is open.
        /// </summary>
        private System.Windows.Forms.Timer tmrSort;
        private ToolStripButton cmdTurboSearch;
        private ToolStripButton cmdSearch;
        private ToolTip toolTip;
        private ContextMenuStrip mnuContextMenu;
        private ToolStripMenuItem mnuMeetkaart;
        private ToolStripMenuItem mnuDeelCalc;
        private ToolStripMenuItem mnuWijzig;
        /// <summary>
        /// Enabled only while the edit dialogs are shown.
        /// </summary>
        private System.Windows.Forms.Timer tmrLabelEdit;
        private ToolStripMenuItem mnuTekst;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblPlek;
        private ToolStripStatusLabel lblUser;
        private ToolStripStatusLabel lblAantal;
        private ToolStripStatusLabel lblVersion;
        private ToolStripStatusLabel kernVersie;
        private ToolStripSeparator mnuDelete;
        private ToolStripMenuItem mnuVerwijder;
        private ToolStripSeparator mnuCopie;
        /// <summary>
        /// Hidden label whose italic Font object marks rows with another status; handlers compare
        /// against this exact instance.
        /// </summary>
        private Label lbl_status;
        private ToolStripStatusLabel lblStatus;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton cmdHulp;
        private ToolStripMenuItem mnuMutHeader;
        private ToolStripButton cmdIndexeren;
        /// <summary>
        /// Shortcut F9; stays enabled when nothing is focused, and its handler then returns without
        /// action.
        /// </summary>
        private ToolStripMenuItem mnuNieuw;
    }
}
