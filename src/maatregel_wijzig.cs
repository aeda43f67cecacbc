/*
 * Edits one standard rule at a time against an ODBC database. Load fills the lookup combo boxes,
 * fLaadRegel puts the selected rule into text boxes and their paired combos, and the navigation,
 * save and detail buttons act on the entry at _iRegel in sItemsList. Text boxes and combo boxes
 * are paired by control name, and the shared bStart flag keeps their change handlers from echoing
 * into each other. After a load or save each text box's Tag holds the stored value, so comparing
 * Text with Tag shows btnNext_Click which fields changed and which detail rows to rewrite.
 */
using vallelix.commands;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;

namespace vallelix
{
    public partial class maatregel_wijzig : Form
    {
        /// <summary>
        /// Keeps the calling stdregels form so that subVolgende and subVorige can report the newly
        /// shown key through its sCurrentLabelEdit. Load reads public fields such as sConnection,
        /// sKlant, sTag and sItemsList, so they must be assigned after construction and before the
        /// form is shown.
        /// </summary>
        public maatregel_wijzig(stdregels frmSend)
        {
            InitializeComponent();
            _frmStdRegels = frmSend;
        }

        /// <summary>
        /// Receives the key of the shown entry after every call of subVolgende or subVorige.
        /// </summary>
        private stdregels _frmStdRegels;

        /// <summary>
        /// Concatenated into the queries built here and passed as the first insert parameter in
        /// fUpdateRecord. It is also handed to the sqlcommands helper, to deelcalculatie_doorvoeren
        /// and to the text dialog key in cmUitdl_Click.
        /// </summary>
        public string sKlant = "";

        /// <summary>
        /// ODBC connection string. Every connection opened in this form uses it, and Load passes it
        /// to the sqlcommands helper.
        /// </summary>
        public string sConnection = "";

        /// <summary>
        /// Receives the query text from tbSql only when btnSql_Click counts at least one row and
        /// the user answers Yes.
        /// </summary>
        public string sSql = "";

        /// <summary>
        /// Position of the shown entry in sItemsList. It stays -1 until fLaadRegel finds the loaded
        /// key in that array. The navigation methods, _fsGetTMSet, cmBestdl_Click and cmUitdl_Click
        /// index sItemsList with it, so they need that match to have happened.
        /// </summary>
        private int _iRegel = -1;

        public string[] sCmId = new string[2];

        /// <summary>
        /// Output for the caller. FormClosing fills slots 0 to 17 only when bSqlChanged is set, and
        /// slots 18 and 19 are left as they were.
        /// </summary>
        public string[] sInhoud = new string[20];

        /// <summary>
        /// Key of the entry to load first. fLaadRegel and btnAfwijk_Click split it on '|' and read
        /// parts 0 to 3. fUpdateRecord replaces it with the new rule's four key fields joined by
        /// f.tp(33154).
        /// </summary>
        public string sTag = "";

        /// <summary>
        /// When not empty, the phase the user may work in. Load disables the phase controls,
        /// fLaadRegel disables saving for rules in another phase, and new rules get this phase
        /// preset.
        /// </summary>
        public string sStatus = "";

        /// <summary>
        /// Text placed in lblVrij during Load.
        /// </summary>
        public string sLableVrij;

        /// <summary>
        /// ZetDecimaal compares this with f.tp(36214) to decide whether generated numbers use a
        /// comma as the decimal separator.
        /// </summary>
        public string sDecimal;

        /// <summary>
        /// fUpdateRecord checks whether this starts with f.tp(41189) to choose day-first or
        /// month-first order for the stored date.
        /// </summary>
        public string sDateFor;

        /// <summary>
        /// Ordered keys of the rules to walk through. Navigation indexes it with _iRegel, and
        /// fUpdateRecord grows it by one after an insert.
        /// </summary>
        public string[] sItemsList;

        /// <summary>
        /// Handed to deelcalculatie_doorvoeren and replaced with the settings that dialog returns,
        /// so they carry over between openings while this form lives.
        /// </summary>
        public string[] sDcSetting = new string[10];

        /// <summary>
        /// Re-entrancy guard shared by the change handlers. A handler runs only while it is true,
        /// and it sets it to false while it updates the paired control, so that control's handler
        /// returns at once instead of echoing the change back. fLaadRegel and btnLeeg_Click keep it
        /// false while they fill many controls.
        /// </summary>
        public bool bStart = true;

        /// <summary>
        /// Set when the user accepts the generated query in btnSql_Click. FormClosing then copies
        /// the field values into sInhoud.
        /// </summary>
        public bool bSqlChanged;

        /// <summary>
        /// Table searched by the txtKoppel value in fGetArtUurloonExtra. The caller must assign it
        /// before the first rate lookup.
        /// </summary>
        public DataTable dsBest;

        /// <summary>
        /// Rate table for fGetArtUurloonExtra. Its rows are sorted on the same column the rate is
        /// read from, and the first match supplies the rate.
        /// </summary>
        public DataTable dsUurl;

        /// <summary>
        /// All rows of one lookup query run in Load. cmLeidTabel is rebuilt from it, filtered by
        /// the txtRed value, whenever a rule loads or txtRed changes.
        /// </summary>
        private DataView _dvMttArt;

        /// <summary>
        /// When true, Load ends by switching to new-rule mode through _NieuwDirect, after sTag has
        /// been loaded.
        /// </summary>
        public bool bIsNew;

        private IContainer components;
        private TextBox txtVakintern;
        private TextBox txtCBvakextern;
        private TextBox txtEenheid;
        private TextBox txtMateriaal;
        private Label lblMateriaal;
        private TextBox txtAantal;
        private TextBox txtVkantekst;
        private Label lblRed;
        private Label lblCTrans;
        private Label lblGroep;
        private Label lblProject;
        private Label lblTekst;
        private Label lblEenheid;
        private Label lblAantal;
        private Label lblVkantekst;
        private Label lblVrij;
        private Label lblKoppel;
        private Label lblMarkt;
        private Label lblFase;
        private Label lblCGstatus;
        private Label lblWG;
        private Label lblLocatie;
        private Label lblIllustratie;
        private ComboBox cmGrp1;
        private ComboBox cmLeidTabel;
        private ComboBox cmRed;
        private ComboBox cmGrp3;
        private ComboBox cmGrp4;
        private ComboBox cmGrp5;
        private ComboBox cmGrp6;
        private ComboBox cmGrp7;
        private ComboBox cmGrp8;
        private ComboBox cmGrp9;
        private ComboBox cmGrp2;
        private ComboBox cmGrp0;
        private TextBox txtIllustratie;
        private TextBox txtLocatie;
        private TextBox txtWG;
        private TextBox txtCGstatus;
        private TextBox txtFase;
        private TextBox txtMarkt;
        private TextBox txtKoppel;
        private TextBox txtVolg;
        private TextBox txtProject;
        private TextBox txtGroep;
        private TextBox txtCTrans;
        private TextBox txtRed;
        private Button btnSql;
        private TextBox tbSql;
        private Button btnLeeg;
        private ToolTip toolTip;
        private Label lblUurloon;
        private Label lblKostUur;
        private Panel pnlKostUur;
        private Button btnNext;
        private Button btnNieuw;
        private Button cmBestdl;
        private Panel pnlBedragen;
        private Label lblMatTitel;
        private Label lblTotTitel;
        private Panel pnlLijn;
        private Label lblTotBedrag;
        private Label lblArbBedrag;
        private Label lblMatBedrag;
        private Label lblArbTitel;
        private Button btnVorige;
        private Button btnVolgende;
        private Label lblWe;
        private ErrorProvider errorCheckBox;
        private ImageList imageList;
        private ErrorProvider errorInfo;
        private PictureBox btnP;
        private PictureBox btnN;
        private Button btnExtra;
        private Button btnUpdate;
        private Button cmUitdl;
        private Button btnAfwijk;
        private sqlcommands _axSqlCommands;
        /// <summary>
        /// View obtained in Load from the helper's _GetM318V. fLaadRegel calls Find on it with four
        /// key values, so its Sort must name four columns in that order.
        /// </summary>
        private DataView _dVM318V;

        /// <summary>
        /// Exposes the sqlcommands helper that Load creates. btnAfwijk_Click uses whichever helper
        /// is current when it runs.
        /// </summary>
        internal sqlcommands axSqlCommands
        {
            get
            {
                return _axSqlCommands;
            }
            set
            {
                _axSqlCommands = value;
            }
        }




        /// <summary>
        /// Creates the sqlcommands helper, runs twelve lookup queries over one connection, fills
        /// the combo boxes, shows sTag through fLaadRegel and, when bIsNew is set, switches to
        /// new-rule mode.
        /// </summary>
        private void maatregel_wijzig_Load(object sender, EventArgs e)
        {
            _axSqlCommands = new sqlcommands();
            _axSqlCommands.sConnection = sConnection;
            _axSqlCommands.sI400 = sKlant;
            lblVrij.Text = sLableVrij;
            // Tag is set before Text because changing Text raises lblKostUur_TextChanged, which
            // calls Tag.ToString() and would fail on a null Tag.
            lblKostUur.Tag = "";
            lblKostUur.Text = "";
            lblWe.Text = f.tp(39440);
            lblWe.ForeColor = Color.Blue;
            // With a phase restriction, the phase fields cannot be edited on this form.
            if (sStatus != "")
            {
                lblFase.Enabled = txtFase.Enabled = cmGrp5.Enabled = false;
            }
            OdbcConnection SQLCon = new OdbcConnection();
            SQLCon.ConnectionString = sConnection;
            // A connection failure shows the message and closes the form before any lookup runs.
            try
            {
                SQLCon.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
                return;
            }
            // Each lookup repeats the same steps: fill a new DataSet, dispose the adapter, and
            // wrap table 0 in a sorted DataView. The third result is kept as _dvMttArt because
            // cmLeidTabel is refilled from it later, and the other views are disposed once their
            // combo is filled.
            OdbcDataAdapter sqlAdapter =
                new OdbcDataAdapter(f.tp(33624) + sKlant + f.tp(33634), SQLCon);
            DataSet SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView1 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33643) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView2 = new DataView(SQLDataSet.Tables[0], "", f.tp(33594), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33572) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            _dvMttArt = new DataView(SQLDataSet.Tables[0], "", f.tp(33594), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33774) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView4 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33703) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView5 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33399) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView6 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33287) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView7 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33495) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView8 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33511) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView9 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33463) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView10 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33095) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView11 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            sqlAdapter =
                new OdbcDataAdapter(f.tp(33047) + sKlant + f.tp(33634), SQLCon);
            SQLDataSet = new DataSet();
            sqlAdapter.Fill(SQLDataSet);
            sqlAdapter.Dispose();
            DataView dView12 = new DataView(SQLDataSet.Tables[0], "", f.tp(33726), DataViewRowState.CurrentRows);
            SQLDataSet.Dispose();
            // This lookup comes from the helper rather than from the connection opened here.
            _dVM318V = _axSqlCommands._GetM318V();

            // Each combo filled here starts with an item whose display text is empty and whose
            // value is f.tp(33063). SetComboBoxListText falls back to this item at index 0, and
            // cbx_SelectedIndexChanged turns its value into an empty text box. Lookup rows become
            // items with one column, lowercased, as display text and another column as the value
            // that text boxes are matched against.
            cmRed.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView2)
            {
                cmRed.Items.Add(new cbox(dr[f.tp(33594)].ToString().Trim().ToLower(), dr[f.tp(33060)].ToString().Trim()));
            }

            cmGrp2.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView4)
            {
                cmGrp2.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp0.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView1)
            {
                cmGrp0.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp3.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView5)
            {
                cmGrp3.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp1.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView6)
            {
                cmGrp1.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp4.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView7)
            {
                cmGrp4.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }

            cmGrp5.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView8)
            {
                cmGrp5.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp6.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView9)
            {
                cmGrp6.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp7.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView10)
            {
                cmGrp7.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp8.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView11)
            {
                cmGrp8.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            cmGrp9.Items.Add(new cbox("", f.tp(33063)));
            foreach (DataRowView dr in dView12)
            {
                cmGrp9.Items.Add(new cbox(dr[f.tp(33726)].ToString().Trim().ToLower(), dr[f.tp(33632)].ToString().Trim()));
            }
            dView2.Dispose();
            dView6.Dispose();
            dView11.Dispose();
            dView10.Dispose();
            dView9.Dispose();
            dView12.Dispose();
            dView7.Dispose();
            dView5.Dispose();
            dView1.Dispose();
            dView8.Dispose();
            dView4.Dispose();
            // fLaadRegel reuses the open connection, which is closed only after it returns.
            fLaadRegel(sTag, SQLCon);
            SQLCon.Close();
            bStart = true;

            // New-rule mode comes last because _NieuwDirect clears text boxes whose handlers
            // select items in the combos filled above.
            if (!bIsNew)
                return;

            _NieuwDirect();
        }
        



        /// <summary>
        /// Reads one rule by its four-part key and shows it. inSend must split on '|' into at least
        /// four parts, and the query must return a row, because Rows[0] is read directly. For
        /// inSend "A|B|C|D" the query uses A, B, C and D as the four key values in that order.
        /// Afterwards each text box's Tag equals its Text, _iRegel points at inSend, and the
        /// detail, text and deviation buttons show whether related data exists.
        /// </summary>
        private void fLaadRegel(string inSend, OdbcConnection myConnection)
        {
            string[] strText = inSend.Split('|');
            string[] strWhere =
            {
                f.tp(39424),
                sKlant,
                f.tp(39803),
                strText[0],
                f.tp(39786),
                strText[1],
                f.tp(39705),
                strText[2],
                f.tp(39734),
                strText[3],
                f.tp(33634)

            };

            OdbcDataAdapter sqlAdapter =
                new OdbcDataAdapter(string.Concat(strWhere), myConnection);
            DataSet sqlDsArt = new DataSet();
            sqlAdapter.Fill(sqlDsArt);
            sqlAdapter.Dispose();
            DataRow dRow = sqlDsArt.Tables[0].Rows[0];
            // bStart stays false until the snapshot below, so the text and selection changes made
            // here raise handlers that return at once. Without that, setting txtRed would rebuild
            // cmLeidTabel and clear txtCTrans, and each combo selection would be pushed back into
            // its text box.
            bStart = false;
            txtRed.Text = dRow[f.tp(33177)].ToString().Trim();
            SetComboBoxListText(cmRed, txtRed.Text);

            // cmLeidTabel lists only the _dvMttArt rows that match the loaded txtRed value, so it
            // has to be rebuilt before txtCTrans is matched against it.
            cmLeidTabel.Items.Clear();
            DataTable dTable = _dvMttArt.ToTable();
            cmLeidTabel.Items.Add(new cbox("", f.tp(33063)));
            DataView dView2 = new DataView(dTable, f.tp(33212) + txtRed.Text + f.tp(33634), f.tp(33060), DataViewRowState.CurrentRows);
            foreach (DataRowView dr in dView2)
            {
                cmLeidTabel.Items.Add(new cbox(dr[f.tp(33594)].ToString().Trim().ToLower(), dr[f.tp(33060)].ToString().Trim()));
            }
            dView2.Dispose();
            txtCTrans.Text = dRow[f.tp(35357)].ToString().Trim();
            SetComboBoxListText(cmLeidTabel, txtCTrans.Text);

            txtGroep.Text = dRow[f.tp(32893)].ToString().Trim();
            SetComboBoxListText(cmGrp2, txtGroep.Text);

            txtVolg.Text = dRow[f.tp(39466)].ToString().Trim();
            SetComboBoxListText(cmGrp3, txtVolg.Text);

            txtMarkt.Text = dRow[f.tp(39633)].ToString().Trim();
            SetComboBoxListText(cmGrp4, txtMarkt.Text);

            txtFase.Text = dRow[f.tp(39640)].ToString().Trim();
            SetComboBoxListText(cmGrp5, txtFase.Text);

            txtCGstatus.Text = dRow[f.tp(39631)].ToString().Trim();
            SetComboBoxListText(cmGrp6, txtCGstatus.Text);

            txtWG.Text = dRow[f.tp(39670)].ToString().Trim();
            SetComboBoxListText(cmGrp7, txtWG.Text);

            txtLocatie.Text = dRow[f.tp(39677)].ToString().Trim();
            SetComboBoxListText(cmGrp8, txtLocatie.Text);

            txtIllustratie.Text = dRow[f.tp(39652)].ToString().Trim();
            SetComboBoxListText(cmGrp9, txtIllustratie.Text);

            txtVakintern.Text = dRow[f.tp(32979)].ToString().Trim();
            txtCBvakextern.Text = dRow[f.tp(32987)].ToString().Trim();
            txtAantal.Text = dRow[f.tp(32969)].ToString().Trim();
            txtVkantekst.Text = dRow[f.tp(32993)].ToString().Trim();
            txtEenheid.Text = dRow[f.tp(33021)].ToString().Trim();
            txtMateriaal.Text = dRow[f.tp(32963)].ToString().Trim();
            txtProject.Text = dRow[f.tp(35334)].ToString().Trim();
            SetComboBoxListText(cmGrp0, txtProject.Text);

            txtKoppel.Text = dRow[f.tp(39659)].ToString().Trim();
            SetComboBoxListText(cmGrp1, txtKoppel.Text);

            // The rate depends on txtMarkt and txtKoppel. Tag keeps the loaded rate so that
            // lblKostUur_TextChanged can mark later changes in red.
            double lblItem = fGetArtUurloonExtra(txtMarkt.Text, txtKoppel.Text);
            lblKostUur.Tag = lblItem.ToString();
            lblKostUur.Text = lblKostUur.Tag.ToString();

            // Snapshots each direct child text box whose name starts with f.tp(33069).
            // btnNext_Click, subCheckIfChanged and fUpdateMatDet later compare Text with this Tag
            // to find edits.
            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.StartsWith(f.tp(33069)))
                    continue;
                TextBox txb = (TextBox)ctrl;
                txb.Tag = txb.Text;
            }

            // Linear search for the loaded key. If inSend is not in sItemsList, _iRegel keeps its
            // previous value.
            for (int i = 0; i < sItemsList.Length; i++)
            {
                if (inSend == sItemsList[i])
                {
                    _iRegel = i;
                    break;
                }
            }
            
            bStart = true;
            // The detail button starts with its default icon and switches only when this query
            // returns rows. Any query error is swallowed and leaves the default icon.
            cmBestdl.Image = Properties.Resources.xn;
            try
            {
                string myqueri = f.tp(39570) + sKlant + f.tp(39803) + strText[0] + f.tp(39786) + strText[1] + f.tp(39705) + strText[2] + f.tp(39734) + strText[3] + f.tp(33634);
                sqlAdapter = new OdbcDataAdapter(myqueri, myConnection);
                DataSet dsTekst = new DataSet();
                sqlAdapter.Fill(dsTekst);
                sqlAdapter.Dispose();
                if (dsTekst.Tables[0].Rows.Count > 0)
                {
                    cmBestdl.Image = Properties.Resources.xo;
                }
                dsTekst.Dispose();
            }
            catch { }

            // Same pattern for the text button, with its own query.
            cmUitdl.Image = Properties.Resources.yc;
            try
            {
                string myqueri = f.tp(39612) + sKlant + f.tp(39803) + strText[0] + f.tp(39786) + strText[1] + f.tp(39705) + strText[2] + f.tp(39734) + strText[3] + f.tp(33634);
                sqlAdapter = new OdbcDataAdapter(myqueri, myConnection);
                DataSet dsTekst = new DataSet();
                sqlAdapter.Fill(dsTekst);
                sqlAdapter.Dispose();
                if (dsTekst.Tables[0].Rows.Count > 0)
                {
                    cmUitdl.Image = Properties.Resources.yd;
                }
                dsTekst.Dispose();
            }
            catch { }


            // When the rule's phase differs from sStatus, saving is disabled and lblWe shows a
            // warning in red. Otherwise the normal text returns in blue.
            if (sStatus != "")
            {
                if (txtFase.Text != sStatus)
                {
                    btnNext.Enabled = false;
                    lblWe.Text = f.tp(39238);
                    lblWe.ForeColor = Color.Red;
                }
                else
                {
                    btnNext.Enabled = true;
                    lblWe.Text = f.tp(39440);
                    lblWe.ForeColor = Color.Blue;
                }
            }

            // Find matches these values, with an empty first key, against the view's sort columns.
            // The button's Tag records the state that btnAfwijk_Click toggles: f.tp(36379) when a
            // row exists and f.tp(36377) when it does not.
            object[] findKeys = { "", strText[0], strText[1], strText[2] };
            int foundRow = _dVM318V.Find(findKeys);
            if (foundRow > -1)
            {
                btnAfwijk.Image = Properties.Resources.xu;
                btnAfwijk.Tag = f.tp(36379);
            }
            else
            {
                btnAfwijk.Image = Properties.Resources.xt;
                btnAfwijk.Tag = f.tp(36377);
            }

        }

        /// <summary>
        /// Copies the chosen item's value into the paired text box. That box is found by name:
        /// f.tp(33069) plus the combo's name after its first three characters. Because bStart is
        /// false meanwhile, the text box's own handler returns without matching or error marking.
        /// </summary>
        private void cbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bStart)

                return;

            bStart = false;

            ComboBox cmbx = (ComboBox)sender;
            cbox cbx = (cbox)cmbx.SelectedItem;
            
            // For example, a combo named with a three-character prefix followed by X pairs with
            // the text box named f.tp(33069) + X.
            string cTx = f.tp(33069) + cmbx.Name.Substring(3);
            
            bool isItem = false;
            // f.tp(34065) and f.tp(34073) are the names InitializeComponent gives txtKoppel and
            // txtMarkt, the two inputs of the hourly rate.
            if (cTx == f.tp(34065) || cTx == f.tp(34073))
                isItem = true;
            

            foreach (Control ctrl in Controls)
            {
                if (ctrl.Name != cTx)
                    continue;
                TextBox txb = (TextBox)ctrl;
                txb.Text = cbx.cdValue;

                // The leading placeholder item carries f.tp(33063) as its value and shows as an
                // empty text box.
                if (txb.Text == f.tp(33063))
                    txb.Text = "";

                errorCheckBox.SetError(txb, "");
                break;
            }


            if (isItem)
            {

                // The rate is recomputed after the text box update, so both current values are
                // used. Setting lblKostUur.Text also recalculates the labor amount through its
                // TextChanged handler.
                lblKostUur.Text = fGetArtUurloonExtra(txtMarkt.Text, txtKoppel.Text).ToString();

            }
            // f.tp(33204) is txtRed's name. A new txtRed value changes which rows cmLeidTabel may
            // offer, so the list is rebuilt, reset to its placeholder item and txtCTrans is
            // cleared.
            if (cTx == f.tp(33204))
            {
                cmLeidTabel.Items.Clear();
                DataTable dTable = _dvMttArt.ToTable();
                cmLeidTabel.Items.Add(new cbox("", f.tp(33063)));
                DataView dView2 = new DataView(dTable, f.tp(33212) + txtRed.Text + f.tp(33634), f.tp(33060), DataViewRowState.CurrentRows);
                foreach (DataRowView dr in dView2)
                {
                    cmLeidTabel.Items.Add(new cbox(dr[f.tp(33594)].ToString().Trim().ToLower(), dr[f.tp(33060)].ToString().Trim()));
                }
                dView2.Dispose();
                cmLeidTabel.SelectedIndex = 0;
                txtCTrans.Text = "";
            }
            bStart = true;
            
        }

        /// <summary>
        /// Item values may hold several parts separated by '|', and only the first part goes to
        /// txtCTrans. For example, the value "12|x" sets txtCTrans to "12". A null selection or any
        /// other failure empties txtCTrans through the catch.
        /// </summary>
        private void cmLeidTabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bStart)

                return;

            // The guard stays false so that txtCTrans's own TextChanged handler returns without
            // reselecting this combo.
            bStart = false;          

            errorCheckBox.SetError(txtCTrans, "");

            cbox cbx = (cbox)cmLeidTabel.SelectedItem;
            try
            {
                string crit = cbx.cdValue;
                string[] cd;
                char[] charSeparators = new char[] { '|' };
                cd = crit.Split(charSeparators, StringSplitOptions.None);
                txtCTrans.Text = cd[0];
            }
            catch
            {
                txtCTrans.Text = "";
            }
            bStart = true;

        }

        /// <summary>
        /// Reverse of cbx_SelectedIndexChanged: finds the combo named f.tp(33152) plus the text
        /// box's name after its first three characters, and selects the first item whose value
        /// equals the typed text exactly. If nothing matches, index 0 is selected and errorCheckBox
        /// marks the box. The typed text is kept because the combo handler returns while bStart is
        /// false.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (!bStart)
                return;

            bStart = false;

            TextBox txb = (TextBox)sender;

            // Both error marks are cleared first, so a corrected value loses an earlier mark.
            errorCheckBox.SetError(txb, "");
            errorInfo.SetError(txb, "");
            bool isItem = false;
            try
            {
                string chk = f.tp(33152) + txb.Name.Substring(3);
                // f.tp(34481) and f.tp(34121) are the names of cmGrp1 and cmGrp4. These combos
                // pair with txtKoppel and txtMarkt, which feed the hourly rate.
                if (chk == f.tp(34481) || chk == f.tp(34121))
                    isItem = true;

                foreach (Control ctrl in Controls)
                {
                    if (ctrl.Name != chk)
                        continue;
                    ComboBox cbx = (ComboBox)ctrl;

                    bool fndMatch = false;
                    for (int i = 0; i < cbx.Items.Count; i++)
                    {
                        cbox cbo = (cbox)cbx.Items[i];
                        if (cbo.cdValue == txb.Text)
                        {

                            fndMatch = true;
                            cbx.SelectedIndex = i;
                            break;
                        }
                    }
                    if (!fndMatch)
                    {
                        cbx.SelectedIndex = 0;
                        // The error icon is scaled to 16 by 16 the first time; later calls find it
                        // already at that size.
                        if (errorCheckBox.Icon.Width != 16 || errorCheckBox.Icon.Height != 16)
                            errorCheckBox.Icon = new System.Drawing.Icon(errorCheckBox.Icon, 16, 16);
                        errorCheckBox.SetError(txb, f.tp(39277));
                    }
                }
            }
            catch
            {
                // A cast or other failure while matching also leaves the error mark.
                errorCheckBox.SetError(txb, f.tp(39277));
            }



            // Same rebuild as in cbx_SelectedIndexChanged. It runs while bStart is still false, so
            // clearing txtCTrans does not run that box's handler.
            if (txb.Name == f.tp(33204))
            {
                cmLeidTabel.Items.Clear();
                DataTable dTable = _dvMttArt.ToTable();
                cmLeidTabel.Items.Add(new cbox("", f.tp(33063)));
                DataView dView2 = new DataView(dTable, f.tp(33212) + txtRed.Text + f.tp(33634), f.tp(33060), DataViewRowState.CurrentRows);
                foreach (DataRowView dr in dView2)
                {
                    cmLeidTabel.Items.Add(new cbox(dr[f.tp(33594)].ToString().Trim().ToLower(), dr[f.tp(33060)].ToString().Trim()));
                }
                dView2.Dispose();
                cmLeidTabel.SelectedIndex = 0;
                txtCTrans.Text = "";
            }

            bStart = true;


            if (isItem)
            {

                lblKostUur.Text = fGetArtUurloonExtra(txtMarkt.Text, txtKoppel.Text).ToString();

            }

            // With a phase restriction, any edit clears errorCheckBox's mark on txtFase.
            if (sStatus != "")
                errorCheckBox.SetError(txtFase, "");

        }

        /// <summary>
        /// Selects the first item whose value equals txt, using case-sensitive string equality, and
        /// falls back to index 0. The combo needs at least one item, which is the placeholder that
        /// Load or fLaadRegel adds first.
        /// </summary>
        private void SetComboBoxListText(ComboBox cTxt, string txt)
        {
            bool fndMatch = false;
            for (int i = 0; i < cTxt.Items.Count; i++)
            {
                cbox cbx = (cbox)cTxt.Items[i];
                if (cbx.cdValue == txt)
                {

                    fndMatch = true;
                    cTxt.SelectedIndex = i;
                    break;
                }
            }
            if (!fndMatch)
            {
                cTxt.SelectedIndex = 0;
            }
        }

        
        /// <summary>
        /// Switches to new-rule mode. lblWe gets the text f.tp(39410), and btnNext_Click tests for
        /// exactly that text to decide between inserting and updating. The text boxes are cleared
        /// with bStart true, so their handlers reselect each paired combo from the empty text.
        /// </summary>
        public void _NieuwDirect()
        {
            lblWe.Text = f.tp(39410);
            lblWe.ForeColor = Color.Blue;

            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.StartsWith(f.tp(33069)))
                    continue;
                TextBox txb = ctrl as TextBox;
                txb.Text = "";
            }

            // Presets the phase to sStatus and re-enables saving, which fLaadRegel may have
            // disabled for a rule in another phase.
            if (sStatus != "")
            {
                txtFase.Text = sStatus;
                for (int i = 0; i < cmGrp5.Items.Count; i++)
                {
                    cbox cbx = (cbox)cmGrp5.Items[i];
                    if (cbx.cdValue == cmGrp5.Text)
                    {
                        cmGrp5.SelectedIndex = i;
                        break;
                    }
                }
                btnNext.Enabled = true;
            }


            // The detail and text buttons stay disabled until btnNext_Click inserts the rule
            // successfully.
            cmBestdl.Image = Properties.Resources.xn;
            cmBestdl.Enabled = false;

            cmUitdl.Image = Properties.Resources.yc;
            cmUitdl.Enabled = false;
        }

        /// <summary>
        /// Inserts the on-screen rule as a new record and returns false without writing in two
        /// cases: a record with the same four key fields exists, or one of those fields carries an
        /// errorCheckBox mark. On success it inserts the new key into sItemsList after sTag and
        /// snapshots the fields.
        /// </summary>
        private bool fUpdateRecord()
        {
            OdbcConnection myConnection = f_OpenDbConn();
            if (myConnection == null)
                return false;

            // Single quotes are doubled because the values are placed inside SQL string literals.
            string myQSchK =  f.tp(35733) + sKlant + f.tp(38082) + txtRed.Text.Replace("'", "''") + f.tp(38129) + txtCTrans.Text.Replace("'", "''") + f.tp(38112) + txtGroep.Text.Replace("'", "''") + f.tp(38045) + txtProject.Text.Replace("'", "''") + f.tp(33634);
            OdbcDataAdapter sqlAdapter = new OdbcDataAdapter(myQSchK, myConnection);
            DataSet ds = new DataSet();
            sqlAdapter.Fill(ds);
            sqlAdapter.Dispose();
            // The connection is closed before each early return.
            if (ds.Tables[0].Rows.Count > 0)
            {
                myConnection.Close();
                MessageBox.Show(f.tp(39396), f.tp(34622));
                return false;
            }


            if (errorCheckBox.GetError(txtRed) != "" || errorCheckBox.GetError(txtCTrans) != "" || errorCheckBox.GetError(txtGroep) != "" || errorCheckBox.GetError(txtProject) != "")
            {
                myConnection.Close();
                MessageBox.Show(f.tp(41166), f.tp(34622));
                return false;
            }



            // Builds the date from day and month, padding single digits with f.tp(36377) and
            // following each part with f.tp(38417), then appends the year. For example, day 5 and
            // month 11 in day-first order give f.tp(36377) + "5" + f.tp(38417) + "11" +
            // f.tp(38417) + year.
            string dat = "";
            if (sDateFor.StartsWith(f.tp(41189)))
            {
                string dt = DateTime.Now.Day.ToString();
                if (dt.Length == 1)
                {
                    dat = f.tp(36377) + dt + f.tp(38417);
                }
                else
                {
                    dat = dt + f.tp(38417);
                }
                dt = DateTime.Now.Month.ToString();
                if (dt.Length == 1)
                {
                    dat += f.tp(36377) + dt + f.tp(38417);
                }
                else
                {
                    dat += dt + f.tp(38417);
                }
            }
            else
            {
                string dt = DateTime.Now.Month.ToString();
                if (dt.Length == 1)
                {
                    dat = f.tp(36377) + dt + f.tp(38417);
                }
                else
                {
                    dat = dt + f.tp(38417);
                }
                dt = DateTime.Now.Day.ToString();
                if (dt.Length == 1)
                {
                    dat += f.tp(36377) + dt + f.tp(38417);
                }
                else
                {
                    dat += dt + f.tp(38417);
                }
            }

            dat += DateTime.Now.Year.ToString();

            // The ODBC provider binds parameters by position, not by name, so the AddWithValue
            // calls below must stay in the order of the placeholders in this command text.
            string myqueri =  f.tp(41187);
             
            OdbcCommand dbinsert = new OdbcCommand(myqueri, myConnection); 
            dbinsert.Parameters.AddWithValue(f.tp(36399), sKlant);
            dbinsert.Parameters.AddWithValue(f.tp(33177), txtRed.Text);
            dbinsert.Parameters.AddWithValue(f.tp(35357), txtCTrans.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32893), txtGroep.Text);
            dbinsert.Parameters.AddWithValue(f.tp(35334), txtProject.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39659), txtKoppel.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39633), txtMarkt.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39640), txtFase.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39631), txtCGstatus.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39670), txtWG.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39677), txtLocatie.Text);
            dbinsert.Parameters.AddWithValue(f.tp(39652), txtIllustratie.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32979), txtVakintern.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32987), txtCBvakextern.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32993), txtVkantekst.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32963), txtMateriaal.Text);
            dbinsert.Parameters.AddWithValue(f.tp(32969), txtAantal.Text);
            dbinsert.Parameters.AddWithValue(f.tp(33021), txtEenheid.Text);
            dbinsert.Parameters.AddWithValue(f.tp(42982), dat);

            // The last value joins the first three key fields with no separator.
            dbinsert.Parameters.AddWithValue(f.tp(37712), txtRed.Text + txtCTrans.Text + txtGroep.Text);

            dbinsert.ExecuteNonQuery();

            myConnection.Close();
            
            lblWe.Text = f.tp(39440);
            lblWe.ForeColor = Color.Blue;
                 
            // Copies sItemsList into an array one slot longer, with the new key placed just after
            // sTag. For example, {X, Y, Z} with sTag Y gives {X, Y, new, Z}. When sTag is not in
            // the list, nothing is inserted and the last slot stays null.
            string[] strArray = new string[sItemsList.Length + 1];
            string txA = txtRed.Text + f.tp(33154) + txtCTrans.Text + f.tp(33154) + txtGroep.Text + f.tp(33154) + txtProject.Text;
            bool done = false;
            for (int i = 0; i < sItemsList.Length; i++)
            {
                if (!done)
                {
                    strArray[i] = sItemsList[i];
                }
                else
                {
                    strArray[i + 1] = sItemsList[i];
                }
                if (sItemsList[i] == sTag)
                {
                    strArray[i + 1] = txA;
                    done = true;
                }
            }

            // From here on, sTag names the inserted rule.
            sTag = txtRed.Text + f.tp(33154) + txtCTrans.Text + f.tp(33154) + txtGroep.Text + f.tp(33154) + txtProject.Text;
            sItemsList = new string[strArray.Length];
            sItemsList = strArray;

            // The new key sits right after sTag, so this points at it when _iRegel held sTag's
            // position.
            _iRegel++;

            // Snapshot so the new record counts as unchanged.
            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.StartsWith(f.tp(33069)))
                    continue;
                TextBox txb = (TextBox)ctrl;
                txb.Tag = txb.Text;
            }
            lblKostUur.Tag = lblKostUur.Text;

            return true;
        }

        /// <summary>
        /// Reloads the current entry from the database. This replaces unsaved edits and refreshes
        /// the Tag snapshot.
        /// </summary>
        private void subUpdate(object sender, EventArgs e)
        {
            OdbcConnection myConnection = f_OpenDbConn();
            if (myConnection != null)
            {
                fLaadRegel(sItemsList[_iRegel], myConnection);
                myConnection.Close();
            }
        }

        /// <summary>
        /// Decides whether fUpdateMatDetDir may rewrite a detail row. It queries rows that match
        /// ten key values of dRow, and with none the answer is true. Otherwise it sums two amount
        /// columns and compares the sums with dRow's two values within 5, returning true only when
        /// exactly one of the two comparisons matches.
        /// </summary>
        private bool fKanToevoegen(DataRow dRow, OdbcConnection myConnection)
        {
            string[] cmdKey =
            {
                f.tp(42903),
                sKlant,
                f.tp(40595),
                dRow[f.tp(36546)].ToString(),
                f.tp(40576),
                dRow[f.tp(36581)].ToString(),
                f.tp(40285),
                dRow[f.tp(36506)].ToString(),
                f.tp(40637),
                dRow[f.tp(37719)].ToString(),
                f.tp(38082),
                dRow[f.tp(33177)].ToString(),
                f.tp(38129),
                dRow[f.tp(35357)].ToString(),
                f.tp(38045),
                dRow[f.tp(35334)].ToString(),
                f.tp(38112),
                dRow[f.tp(32893)].ToString(),
                f.tp(40620),
                dRow[f.tp(36531)].ToString(),
                f.tp(42929),
                dRow[f.tp(36526)].ToString(),
                f.tp(42914)
            };

            string strSql = string.Concat(cmdKey);
            OdbcDataAdapter TMandaadapter = new OdbcDataAdapter(strSql, myConnection);
            double TotalRowMat = 0.0;
            double TotalRowArb = 0.0;
            bool blnUpdate = true;

            double douMat = 0;
            try
            {
                DataSet TandDataSet = new DataSet();
                TMandaadapter.Fill(TandDataSet);
                TMandaadapter.Dispose();
                // Example: dRow values 50 and 100 against sums 70 and 102. Only 100 against 102
                // lies within 5, so status is 1 and the result is true. With sums 52 and 102 both
                // match, status is 2 and the result is false.
                if (TandDataSet.Tables[0].Rows.Count > 0)
                {
                    blnUpdate = false;
                    foreach (DataRow dr in TandDataSet.Tables[0].Rows)
                    {
                        try
                        {
                            if (double.TryParse(dr[f.tp(34898)].ToString(), out douMat))
                                TotalRowMat += douMat;
                        }
                        catch { }
                        try
                        {
                            if (double.TryParse(dr[f.tp(35155)].ToString(), out douMat))
                                TotalRowArb += douMat;
                        }
                        catch { }
                    }

                    double loonFormu = 0;
                    double loonTotaal = 0;

                    try { double.TryParse(dRow[f.tp(32963)].ToString(), out loonFormu); }
                    catch { }
                    try { double.TryParse(dRow[f.tp(32969)].ToString(), out loonTotaal); }
                    catch { }

                    int status = 0;

                    // Both bounds are inclusive, so a difference of exactly 5 still counts as a
                    // match.
                    if ((loonTotaal + 5) >= TotalRowArb && (loonTotaal - 5) <= TotalRowArb)
                        status++;
                    if ((loonFormu + 5) >= TotalRowMat && (loonFormu - 5) <= TotalRowMat)
                        status++;

                    blnUpdate = status == 1;
                }
                TandDataSet.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure of the query makes the row ineligible.
                Console.WriteLine(ex.Message);
                blnUpdate = false;
            }

            return blnUpdate;
        }

        /// <summary>
        /// Builds a selection query from the non-empty fields and shows it in tbSql without running
        /// it. Each field adds one condition through Tekstcombinatie, in the fixed order below.
        /// </summary>
        private void fBuildQuery()
        {
            string myqueri =  f.tp(39198) + sKlant + f.tp(33634);

            if (txtRed.Text != "")
            {
                myqueri += Tekstcombinatie(txtRed.Text, f.tp(32843), myqueri.Length);
            }
            if (txtCTrans.Text != "")
            {
                myqueri += Tekstcombinatie(txtCTrans.Text, f.tp(32884), myqueri.Length);
            }
            if (txtGroep.Text != "")
            {
                myqueri += Tekstcombinatie(txtGroep.Text, f.tp(32893), myqueri.Length);
            }
            if (txtProject.Text != "")
            {
                myqueri += Tekstcombinatie(txtProject.Text, f.tp(32868), myqueri.Length);
            }
            if (txtVolg.Text != "")
            {
                myqueri += Tekstcombinatie(txtVolg.Text, f.tp(32875), myqueri.Length);
            }
            if (txtMarkt.Text != "")
            {
                myqueri += Tekstcombinatie(txtMarkt.Text, f.tp(32786), myqueri.Length);
            }
            if (txtFase.Text != "")
            {
                myqueri += Tekstcombinatie(txtFase.Text, f.tp(32793), myqueri.Length);
            }
            if (txtCGstatus.Text != "")
            {
                myqueri += Tekstcombinatie(txtCGstatus.Text, f.tp(32768), myqueri.Length);
            }
            if (txtWG.Text != "")
            {
                myqueri += Tekstcombinatie(txtWG.Text, f.tp(32823), myqueri.Length);
            }
            if (txtLocatie.Text != "")
            {
                myqueri += Tekstcombinatie(txtLocatie.Text, f.tp(32830), myqueri.Length);
            }
            if (txtIllustratie.Text != "")
            {
                myqueri += Tekstcombinatie(txtIllustratie.Text, f.tp(32805), myqueri.Length);
            }
            if (txtKoppel.Text != "")
            {
                myqueri += Tekstcombinatie(txtKoppel.Text, f.tp(32812), myqueri.Length);
            }
            if (txtVakintern.Text != "")
            {
                myqueri += Tekstcombinatie(txtVakintern.Text, f.tp(32979), myqueri.Length);
            }
            if (txtCBvakextern.Text != "")
            {
                myqueri += Tekstcombinatie(txtCBvakextern.Text, f.tp(32987), myqueri.Length);
            }
            if (txtMateriaal.Text != "")
            {
                myqueri += Tekstcombinatie(txtMateriaal.Text, f.tp(32963), myqueri.Length);
            }
            if (txtAantal.Text != "")
            {
                myqueri += Tekstcombinatie(txtAantal.Text, f.tp(32969), myqueri.Length);
            }
            if (txtEenheid.Text != "")
            {
                myqueri += Tekstcombinatie(txtEenheid.Text, f.tp(33021), myqueri.Length);
            }
            if (txtVkantekst.Text != "")
            {
                myqueri += Tekstcombinatie(txtVkantekst.Text, f.tp(32993), myqueri.Length);
            }
            tbSql.Text = myqueri;


        }

        /// <summary>
        /// Turns one field's typed value into a condition on strField. It first removes each
        /// occurrence of f.tp(33002), then tests a series of markers in fixed order. The first
        /// marker found decides the form of the condition, and the later checks do not run. When
        /// intLength is positive, the condition is prefixed with the connector f.tp(32918).
        /// </summary>
        private string Tekstcombinatie(string strValue, string strField, int intLength)
        {
            string strQuery = "";
            string strClean = "";
            // Rebuilds the value one character at a time, dropping only the characters equal to
            // f.tp(33002).
            for (int i = 0; i < strValue.Length; i++)
            {
                if (strValue.Substring(i, 1) != f.tp(33002))
                    strClean += strValue.Substring(i, 1);
            }
            strValue = strClean;

            // For one-sided markers only the text after the marker is kept, and anything typed
            // before it is dropped. Substring(pos + 1) skips one character at the marker; the
            // branches using pos + 2 skip two.
            int pos = strValue.IndexOf(f.tp(33000));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32912) + strValue.Substring(pos + 1) + f.tp(33634);
            }

            pos = strValue.IndexOf(f.tp(32923));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32920) + strValue.Substring(pos + 2) + f.tp(33634);
            }

            pos = strValue.IndexOf(f.tp(32898));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32896) + strValue.Substring(pos + 1) + f.tp(33634);
            }

            pos = strValue.IndexOf(f.tp(32907));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32904) + strValue.Substring(pos + 2) + f.tp(33634);
            }

            pos = strValue.IndexOf(f.tp(32946));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32959) + strValue.Substring(pos + 2) + f.tp(33634);
            }

            // Splits the value around the marker into two conditions on the same field, joined by
            // f.tp(32935). For the value "10", the marker, then "20", the first condition uses
            // "10" and the second uses "20".
            pos = strValue.IndexOf(f.tp(32953));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32896) + strValue.Substring(0, pos) + f.tp(32935) +
                    strField + f.tp(32912) + strValue.Substring(pos + 1) + f.tp(33634);
            }

            // Same split, but joined by f.tp(32939), with f.tp(32928) as the comparison on both
            // sides.
            pos = strValue.IndexOf(f.tp(33154));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(32928) + strValue.Substring(0, pos) + f.tp(32939) +
                    strField + f.tp(32928) + strValue.Substring(pos + 1) + f.tp(33634);
            }

            // These two markers keep the whole value, marker included, with f.tp(34643) as the
            // comparison.
            pos = strValue.IndexOf(f.tp(34645));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(34643) + strValue + f.tp(33634);
            }

            pos = strValue.IndexOf(f.tp(34648));
            if (pos > -1)
            {
                if (intLength > 0)
                    strQuery += f.tp(32918);
                return strQuery + strField + f.tp(34643) + strValue + f.tp(33634);
            }

            // When no marker is found, the whole value is compared with f.tp(32928).
            if (intLength > 0)
                strQuery += f.tp(32918);
            return strQuery + strField + f.tp(32928) + strValue + f.tp(33634);
        }

        /// <summary>
        /// Counts the rows the generated query would select before accepting it. The text from the
        /// position of f.tp(34685), found case-insensitively, is appended to f.tp(34680), and the
        /// first cell of the result is read as the count. Only a positive count and a Yes answer
        /// set bSqlChanged and store the query in sSql.
        /// </summary>
        private void btnSql_Click(object sender, EventArgs e)
        {
            fBuildQuery();

            OdbcConnection myConnection = new OdbcConnection();
            myConnection.ConnectionString = sConnection;
            try
            {
                myConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
            }
            string myQSchK = tbSql.Text.Replace(f.tp(34630), f.tp(34637));



            int i = tbSql.Text.ToLower().IndexOf(f.tp(34685));
            myQSchK = f.tp(34680) + tbSql.Text.Substring(i);

            OdbcDataAdapter sqlAdapter = new OdbcDataAdapter(myQSchK, myConnection);
            DataSet ds = new DataSet();
            sqlAdapter.Fill(ds);
            sqlAdapter.Dispose();
            // The first column of the first row must parse as an int.
            int teller = int.Parse(ds.Tables[0].Rows[0][0].ToString());
            ds.Dispose();
            myConnection.Close();
            if (teller > 0)
            {
                // Yes keeps the query, and bSqlChanged makes FormClosing copy the fields into
                // sInhoud. No leaves sSql unchanged.
                DialogResult result = MessageBox.Show(teller.ToString() + f.tp(34583), f.tp(34622), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    bSqlChanged = true;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // With zero rows the query is not stored.
                MessageBox.Show(teller.ToString() + f.tp(34598), f.tp(34622));
                return;
            }

            sSql = tbSql.Text;

        }

        /// <summary>
        /// Copies the field values into sInhoud for the caller, but only after a query has been
        /// accepted. Index 12 carries the query text, between the key and amount fields.
        /// </summary>
        private void maatregel_wijzig_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (bSqlChanged)
            {
                sInhoud[0] = txtRed.Text;
                sInhoud[1] = txtCTrans.Text;
                sInhoud[2] = txtGroep.Text;
                sInhoud[3] = txtVolg.Text;
                sInhoud[4] = txtMarkt.Text;
                sInhoud[5] = txtFase.Text;
                sInhoud[6] = txtCGstatus.Text;
                sInhoud[7] = txtWG.Text;
                sInhoud[8] = txtLocatie.Text;
                sInhoud[9] = txtIllustratie.Text;
                sInhoud[10] = txtVakintern.Text;
                sInhoud[11] = txtCBvakextern.Text;
                sInhoud[12] = tbSql.Text;
                sInhoud[13] = txtProject.Text;
                sInhoud[14] = txtAantal.Text;
                sInhoud[15] = txtVkantekst.Text;
                sInhoud[16] = txtEenheid.Text;
                sInhoud[17] = txtMateriaal.Text;
            }

        }

        /// <summary>
        /// Clears each direct child text box and combo that carries one of the two name prefixes.
        /// bStart stays false meanwhile, so no pairing, error marking or cmLeidTabel rebuild
        /// happens during the reset.
        /// </summary>
        private void btnLeeg_Click(object sender, EventArgs e)
        {
            bStart = false;

            foreach (Control ctrl in Controls)
            {
                if (ctrl.Name.StartsWith(f.tp(33069)))
                {
                    TextBox txb = (TextBox)ctrl;
                    txb.Text = "";
                }
                if (ctrl.Name.StartsWith(f.tp(33152)))
                {
                    ComboBox cbo = (ComboBox)ctrl;
                    cbo.SelectedIndex = 0;
                }
            }
            bStart = true;
        }

        /// <summary>
        /// Looks up the hourly rate in two steps. The first dsBest row matching strItem gives a
        /// value; the dsUurl rows matching that value and strTabel, sorted on the rate column, give
        /// the rate from their first row. The result is 0 when either argument is empty or a step
        /// finds nothing, and a non-numeric rate makes double.Parse throw.
        /// </summary>
        private double fGetArtUurloonExtra(string strTabel, string strItem)
        {
            double uurLoon = 0;
            if (strTabel != "" && strItem != "")
            {
                // The arguments go into the filter text as given. cmBestdl_Click cuts them at
                // f.tp(41816) before calling.
                DataRow[] beste = dsBest.Select(f.tp(39224) + strItem + f.tp(33634), f.tp(33632));

                string bestkarak = "";
                if (beste.Length > 0)
                {
                    bestkarak = beste[0][f.tp(39215)].ToString();
                }

                if (bestkarak != "")
                {
                    DataRow[] bestek = dsUurl.Select(f.tp(39380) + bestkarak + f.tp(39365) + strTabel + f.tp(33634), f.tp(36173));
                    if (bestek.Length > 0)
                    {
                        uurLoon = double.Parse(bestek[0][f.tp(36173)].ToString());
                    }
                }
            }

            return uurLoon;
        }

        /// <summary>
        /// Red marks a rate that differs from the one stored in Tag at load or save, and
        /// checkChanges sets it back to black. The labor amount is recalculated on every change.
        /// </summary>
        private void lblKostUur_TextChanged(object sender, EventArgs e)
        {
            if (lblKostUur.Text != lblKostUur.Tag.ToString())
            {
                lblKostUur.ForeColor = Color.Red;
            }
            else
            {
                lblKostUur.ForeColor = Color.Black;
            }
            uurTotalCalc(null, null);
        }

        /// <summary>
        /// Saves the screen. In new-rule mode it inserts through fUpdateRecord. Otherwise it stops
        /// when changed key fields match an existing record or the rule lies outside the sStatus
        /// phase. It then works out which detail rows are affected, asks once, rewrites them, and
        /// refreshes the snapshot through checkChanges.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The mode is recognised by lblWe's text, which _NieuwDirect and btnNieuw_Click set.
            if (lblWe.Text == f.tp(39410))
            {
                // The detail and text buttons become usable only after a successful insert.
                if (fUpdateRecord())
                    cmBestdl.Enabled = cmUitdl.Enabled = true;
                return;
            }

            OdbcConnection myConnection = new OdbcConnection();
            myConnection.ConnectionString = sConnection;
            try
            {
                myConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // True when any of the four key fields differs from its snapshot. Only then is the new
            // key checked for an existing record.
            bool empty = false;
            if (txtRed.Text != txtRed.Tag.ToString())
                empty = true;
            if (txtCTrans.Text != txtCTrans.Tag.ToString())
                empty = true;
            if (txtGroep.Text != txtGroep.Tag.ToString())
                empty = true;
            if (txtProject.Text != txtProject.Tag.ToString())
                empty = true;
            
            if (empty)
            {
                // Same existence test as in fUpdateRecord, applied to the edited key values.
                string qeo = f.tp(35733) + sKlant + f.tp(38082) + txtRed.Text.Replace("'", "''") + f.tp(38129) + txtCTrans.Text.Replace("'", "''") + f.tp(38112) + txtGroep.Text.Replace("'", "''") + f.tp(38045) + txtProject.Text.Replace("'", "''") + f.tp(33634);

                OdbcDataAdapter sqlAdapter = new OdbcDataAdapter(qeo, myConnection);
                DataSet ds = new DataSet();
                sqlAdapter.Fill(ds);
                sqlAdapter.Dispose();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show(f.tp(39396), f.tp(34622));

                    myConnection.Close();
                    ds.Dispose();
                    return;

                }

                if (sStatus != "" && txtFase.Text != sStatus)
                {
                    MessageBox.Show(f.tp(39301), f.tp(34622));

                    myConnection.Close();
                    ds.Dispose();
                    return;
                }
            }
            
            // A rule whose phase is not sStatus cannot be saved, whether or not its key changed.
            if (sStatus != "" && txtFase.Text != sStatus)
            {
                MessageBox.Show(f.tp(39301), f.tp(34622));

                myConnection.Close();
                return;
            }
            

            // The changed fields fall into three groups. doMat covers the columns fUpdateMatDet
            // copies into detail rows, doArb covers the two rate inputs handled by
            // fUpdateMatDetArea, and doDir covers material, quantity and unit, handled by
            // fUpdateMatDetDir.
            bool doMat = false;

            if (txtVolg.Text != txtVolg.Tag.ToString())
                doMat = true;
            if (txtKoppel.Text != txtKoppel.Tag.ToString())
                doMat = true;
            if (txtMarkt.Text != txtMarkt.Tag.ToString())
                doMat = true;
            if (txtFase.Text != txtFase.Tag.ToString())
                doMat = true;
            if (txtCGstatus.Text != txtCGstatus.Tag.ToString())
                doMat = true;
            if (txtWG.Text != txtWG.Tag.ToString())
                doMat = true;
            if (txtLocatie.Text != txtLocatie.Tag.ToString())
                doMat = true;
            if (txtIllustratie.Text != txtIllustratie.Tag.ToString())
                doMat = true;
            if (txtVakintern.Text != txtVakintern.Tag.ToString())
                doMat = true;
            if (txtCBvakextern.Text != txtCBvakextern.Tag.ToString())
                doMat = true;
            if (txtVkantekst.Text != txtVkantekst.Tag.ToString())
                doMat = true;

            bool doArb = false;

            if (txtKoppel.Text != txtKoppel.Tag.ToString())
                doArb = true;
            if (txtMarkt.Text != txtMarkt.Tag.ToString())
                doArb = true;

            bool doDir = false;

            if (txtMateriaal.Text != txtMateriaal.Tag.ToString())
                doDir = true;
            if (txtAantal.Text != txtAantal.Tag.ToString())
                doDir = true;
            if (txtEenheid.Text != txtEenheid.Tag.ToString())
                doDir = true;
            
            fUpdArTa(myConnection);


            // Detail rows of the current entry, read before any rewrite. The later steps select
            // rows by the old values held in this set.
            DataSet sqlDsDeelW = _fsGetTMSet(myConnection);
            if (sqlDsDeelW == null)
            {
                sqlDsDeelW.Dispose();
                myConnection.Close();
                checkChanges();

                return;
            }

            // Second set passed to fUpdateMatDetDir, where fKanDoorgaan tests each row against it.
            DataSet sqlDsDeel = _fsGetTMSetDir(myConnection);

            if (doMat || doArb || doDir)
            {
                if (MessageBox.Show(f.tp(39355), f.tp(34622), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // fUpdateMatDet runs first whenever the user agrees; if only doDir is set, it
                    // finds none of its fields changed and issues no command. fUpdateMatDetArea
                    // still finds rows by the old txtKoppel and txtMarkt values, because
                    // sqlDsDeelW was read before these writes.
                    fUpdateMatDet(myConnection, sqlDsDeelW);

                    if (doArb)
                    {
                        fUpdateMatDetArea(myConnection, sqlDsDeelW);
                    }
                    if (doDir)
                    {
                        fUpdateMatDetDir(myConnection, sqlDsDeelW, sqlDsDeel);
                    }
                }
            }
            // The snapshot is refreshed even when the user declines the detail rewrite.
            checkChanges();

            myConnection.Close();
            sqlDsDeelW.Dispose();
            sqlDsDeel.Dispose();
        }

        /// <summary>
        /// Would update the rule's articles and rates; its SQL belongs to the hidden string table, so the
        /// body is left empty (this form is blocked, see README).
        /// </summary>
        private void fUpdArTa(OdbcConnection myConnection)
        {
        }

        /// <summary>
        /// Reads the detail rows of the entry at _iRegel, using its four key parts split on '|'.
        /// </summary>
        private DataSet _fsGetTMSet(OdbcConnection myConnection)
        {
            string strItem = sItemsList[_iRegel];
            char[] charSeparators = new char[] { '|' };
            string[] strSplit;
            strSplit = strItem.Split(charSeparators);

            string myQ =  f.tp(39015) + sKlant + f.tp(39080) + strSplit[0] + f.tp(40770) + strSplit[1] +
                    f.tp(40828) + strSplit[2] + f.tp(40724) + strSplit[3] + f.tp(40716);

            OdbcDataAdapter sqlAdp = new OdbcDataAdapter(myQ, myConnection);
            DataSet sqlDse = new DataSet();
            sqlAdp.Fill(sqlDse);
            sqlAdp.Dispose();

            return sqlDse;
        }

        /// <summary>
        /// Same key split as _fsGetTMSet, with a different query.
        /// </summary>
        private DataSet _fsGetTMSetDir(OdbcConnection myConnection)
        {
            string strItem = sItemsList[_iRegel];
            char[] charSeparators = new char[] { '|' };
            string[] strSplit;
            strSplit = strItem.Split(charSeparators);

            string myQ =  f.tp(40740) + sKlant + f.tp(40469) + strSplit[0] + f.tp(40463) + strSplit[1] +
                    f.tp(40505) + strSplit[2] + f.tp(40657) + strSplit[3] + f.tp(40716);

            OdbcDataAdapter sqlAdp = new OdbcDataAdapter(myQ, myConnection);
            DataSet sqlDse = new DataSet();
            sqlAdp.Fill(sqlDse);
            sqlAdp.Dispose();

            return sqlDse;
        }

        /// <summary>
        /// Builds the command text that sets column strCompare to strNwText for one detail row. The
        /// row is identified by sKlant and nine key columns of drLocSet, and the command applies
        /// only where the column still holds strOldTex. A null from fGetIntern adds nothing to the
        /// text, since string concatenation treats null as empty.
        /// </summary>
        private string _fsMatArUpd(string strCompare, string strNwText, string strOldTex, DataRow drLocSet)
        {
            string query =  f.tp(40649) + strCompare + f.tp(32928) + strNwText +
                f.tp(40696) + sKlant +
                f.tp(38082) + drLocSet[f.tp(33177)].ToString() +
                f.tp(38129) + drLocSet[f.tp(35357)].ToString() +
                f.tp(38112) + drLocSet[f.tp(32893)].ToString() +
                f.tp(38045) + drLocSet[f.tp(35334)].ToString() +
                f.tp(40595) + drLocSet[f.tp(36546)].ToString() +
                f.tp(40576) + drLocSet[f.tp(36581)].ToString() +
                f.tp(40637) + drLocSet[f.tp(37719)].ToString() +
                f.tp(40620) + drLocSet[f.tp(36531)].ToString() +
                f.tp(40285) + drLocSet[f.tp(36506)].ToString() +
                f.tp(32935) + strCompare + f.tp(32928) + strOldTex +
                f.tp(35129);

            System.Console.WriteLine(query);
            return query;
        }

        /// <summary>
        /// Total equals the material amount plus the labor amount. Each label is parsed separately
        /// and counts as 0 when it cannot be parsed. InitializeComponent wires this handler only to
        /// lblMatBedrag.
        /// </summary>
        private void lblMatBedrag_TextChanged(object sender, EventArgs e)
        {
            double dMat = 0;
            double dArb = 0;
            try
            {
                dMat = double.Parse(lblMatBedrag.Text);
            }
            catch { }
            try
            {
                dArb = double.Parse(lblArbBedrag.Text);
            }
            catch { }
            lblTotBedrag.Text = (dMat + dArb).ToString(f.tp(34901));
        }

        /// <summary>
        /// Mirrors the material field into the amount panel, which triggers the total calculation.
        /// </summary>
        private void txtMateriaal_TextChanged(object sender, EventArgs e)
        {
            lblMatBedrag.Text = txtMateriaal.Text;
        }

        /// <summary>
        /// Labor amount equals the hourly rate times the quantity, with unparseable values taken as
        /// 0. For example, rate 45 and quantity 2 give 90, formatted with f.tp(34901). Runs on
        /// txtAantal changes and from lblKostUur_TextChanged.
        /// </summary>
        private void uurTotalCalc(object sender, EventArgs e)
        {
            double dLoon = 0;
            double dAantal = 0;
            try
            {
                dLoon = double.Parse(lblKostUur.Text);
            }
            catch { }
            try
            {
                dAantal = double.Parse(txtAantal.Text);
            }
            catch { }
            lblArbBedrag.Text = (dLoon * dAantal).ToString(f.tp(34901));
        }

        /// <summary>
        /// Returns an open connection, or null after showing the error. Callers must close it.
        /// </summary>
        private OdbcConnection f_OpenDbConn()
        {
            OdbcConnection myConnection = new OdbcConnection();
            myConnection.ConnectionString = sConnection;
            try
            {
                myConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            return myConnection;
        }

        /// <summary>
        /// Offers to save pending edits, then moves one entry forward and stays on the last entry
        /// at the end. With three entries and _iRegel 2, the index goes to 3, falls back to 2, and
        /// the same entry reloads. btnN and btnVolgende both call it.
        /// </summary>
        private void subVolgende(object sender, EventArgs e)
        {
            subCheckIfChanged();
            _iRegel = _iRegel + 1;
            if (!(_iRegel < sItemsList.Length))
                _iRegel--;

            OdbcConnection myConnection = f_OpenDbConn();
            if (myConnection != null)
            {
                fLaadRegel(sItemsList[_iRegel], myConnection);
                myConnection.Close();
            }
            // Tells the list form which entry is now shown.
            _frmStdRegels.sCurrentLabelEdit = sItemsList[_iRegel];
        }

        /// <summary>
        /// Mirror of subVolgende; the index is clamped at 0, so at the first entry the same entry
        /// reloads.
        /// </summary>
        private void subVorige(object sender, EventArgs e)
        {
            subCheckIfChanged();
            _iRegel = _iRegel - 1;
            if (!(_iRegel > -1))
                _iRegel = 0;

            OdbcConnection myConnection = f_OpenDbConn();
            if (myConnection != null)
            {
                fLaadRegel(sItemsList[_iRegel], myConnection);
                myConnection.Close();
            }
            _frmStdRegels.sCurrentLabelEdit = sItemsList[_iRegel];
        }

        /// <summary>
        /// Formats a number for a command text. It parses the value, formats it with f.tp(36210),
        /// turns every comma into a dot, and when sDecimal equals f.tp(36214) turns every dot into
        /// a comma. Empty input gives an empty string, and other non-numeric input makes
        /// double.Parse throw.
        /// </summary>
        private string ZetDecimaal(string sValue)
        {
            if (sValue == "")
            {
                return "";
            }
            double dDecimal = double.Parse(sValue);
            sValue = dDecimal.ToString(f.tp(36210));

            sValue = sValue.Replace(',', '.');
            if (sDecimal == f.tp(36214))
            {
                sValue = sValue.Replace('.', ',');
            }
            return sValue;
        }

        /// <summary>
        /// Returns null for null or empty input. Otherwise it replaces each f.tp(33634) with
        /// f.tp(37833) and trims the result.
        /// </summary>
        private string fGetIntern(string Word)
        {
            bool blnEmpty = string.IsNullOrEmpty(Word);
            if (!blnEmpty)
            {
                if (Word.Contains(f.tp(33634)))
                {
                    Word = Word.Replace(f.tp(33634), f.tp(37833));
                }
            }
            else
            {
                return null;
            }
            return Word.Trim();
        }

        /// <summary>
        /// Marks the current screen as saved: each Tag takes the current text, and the rate loses
        /// its red marking.
        /// </summary>
        private void checkChanges()
        {
            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.StartsWith(f.tp(33069)))
                    continue;
                TextBox txb = ctrl as TextBox;
                txb.Tag = txb.Text;
            }
            lblKostUur.Tag = lblKostUur.Text;
            lblKostUur.ForeColor = Color.Black;
        }

        /// <summary>
        /// For each changed field, rewrites that column in every detail row that still holds the
        /// old value, one command per row. All commands share one transaction, so any failure rolls
        /// back every field's changes and shows the message.
        /// </summary>
        private void fUpdateMatDet(OdbcConnection myConnection, DataSet sqlDsDeelW)
        {
            OdbcCommand cmd = myConnection.CreateCommand();
            OdbcTransaction trans = myConnection.BeginTransaction();
            cmd.Transaction = trans;

            try
            {

                if (txtVolg.Text != txtVolg.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        // The trimmed column value must equal the snapshot exactly; rows holding a
                        // different value keep it.
                        if (drSet[f.tp(39466)].ToString().Trim() != txtVolg.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39466), fGetIntern(txtVolg.Text), fGetIntern(txtVolg.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();


                    }
                }

                if (txtKoppel.Text != txtKoppel.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39659)].ToString().Trim() != txtKoppel.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39659), fGetIntern(txtKoppel.Text), fGetIntern(txtKoppel.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtMarkt.Text != txtMarkt.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39633)].ToString().Trim() != txtMarkt.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39633), fGetIntern(txtMarkt.Text), fGetIntern(txtMarkt.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }
                if (txtFase.Text != txtFase.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39640)].ToString().Trim() != txtFase.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39640), fGetIntern(txtFase.Text), fGetIntern(txtFase.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtCGstatus.Text != txtCGstatus.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39631)].ToString().Trim() != txtCGstatus.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39631), fGetIntern(txtCGstatus.Text), fGetIntern(txtCGstatus.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtWG.Text != txtWG.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39670)].ToString().Trim() != txtWG.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39670), fGetIntern(txtWG.Text), fGetIntern(txtWG.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtLocatie.Text != txtLocatie.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39677)].ToString().Trim() != txtLocatie.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39677), fGetIntern(txtLocatie.Text), fGetIntern(txtLocatie.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtIllustratie.Text != txtIllustratie.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(39652)].ToString().Trim() != txtIllustratie.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(39652), fGetIntern(txtIllustratie.Text), fGetIntern(txtIllustratie.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtVakintern.Text != txtVakintern.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(32979)].ToString().Trim() != txtVakintern.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(32979), fGetIntern(txtVakintern.Text), fGetIntern(txtVakintern.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtCBvakextern.Text != txtCBvakextern.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(32987)].ToString().Trim() != txtCBvakextern.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(32987), fGetIntern(txtCBvakextern.Text), fGetIntern(txtCBvakextern.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                if (txtVkantekst.Text != txtVkantekst.Tag.ToString())
                {
                    foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                    {
                        if (drSet[f.tp(32993)].ToString().Trim() != txtVkantekst.Tag.ToString())
                            continue;
                        cmd.CommandText =  _fsMatArUpd(f.tp(32993), fGetIntern(txtVkantekst.Text), fGetIntern(txtVkantekst.Tag.ToString()), drSet);
                        cmd.ExecuteNonQuery();
                    }
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Recomputes the labor amounts of detail rows that held the old txtKoppel and txtMarkt
        /// values, using the current rate. Per row, the per-item amount is the f.tp(35206) column
        /// times the f.tp(32969) column times the rate, and the total adds the f.tp(40360) column.
        /// For example, 2 × 3 × 40 = 240, and 240 + 10 = 250.
        /// </summary>
        private void fUpdateMatDetArea(OdbcConnection myConnection, DataSet sqlDsDeelW)
        {
            OdbcCommand cmd = myConnection.CreateCommand();
            OdbcTransaction trans = myConnection.BeginTransaction();
            cmd.Transaction = trans;

            try
            {
                foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                {
                    if (drSet[f.tp(39659)].ToString().Trim() != txtKoppel.Tag.ToString())
                        continue;
                    if (drSet[f.tp(39633)].ToString().Trim() != txtMarkt.Tag.ToString())
                        continue;
                    double ds1 = 0;
                    double ds2 = 0;
                    double ds3 = 0;
                    double ds4 = 0;
                    // Unparseable values count as 0, which makes the product 0.
                    try { ds1 = double.Parse(drSet[f.tp(35206)].ToString()); }
                    catch { }
                    try { ds2 = double.Parse(drSet[f.tp(32969)].ToString()); }
                    catch { }
                    try { ds4 = double.Parse(drSet[f.tp(40360)].ToString()); }
                    catch { }
                    try { ds3 = double.Parse(lblKostUur.Text); }
                    catch { }

                    double sumPer = ds1 * ds2 * ds3;

                    double sumTotaal = sumPer + ds4;

                    // The numbers pass through ZetDecimaal, so the decimal separator follows
                    // sDecimal.
                    string ds1String = sumPer.ToString(f.tp(36210));

                    string ds3String = sumTotaal.ToString(f.tp(36210));

                    // Writes the rate, the per-item amount and the total. The row is keyed by
                    // sKlant and its nine key columns, as in _fsMatArUpd.
                    string query =  f.tp(40029) +
                        ZetDecimaal(lblKostUur.Text) + f.tp(35619) + ZetDecimaal(ds1String) + f.tp(35619) + ZetDecimaal(ds3String) + f.tp(40382) + sKlant +
                        f.tp(38082) + drSet[f.tp(33177)].ToString() + f.tp(38129) + drSet[f.tp(35357)].ToString() + f.tp(38112) + drSet[f.tp(32893)].ToString() + f.tp(38045) + drSet[f.tp(35334)].ToString() +
                        f.tp(40595) + drSet[f.tp(36546)].ToString() + f.tp(40576) + drSet[f.tp(36581)].ToString() +
                        f.tp(40637) + drSet[f.tp(37719)].ToString() + f.tp(40285) + drSet[f.tp(36506)].ToString() +
                        f.tp(40620) + drSet[f.tp(36531)].ToString() + f.tp(35129);
                    System.Console.WriteLine(query);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Works in two passes. The first builds one command per eligible detail row into a
        /// one-column table; the second runs them all in one transaction. The lookups inside
        /// fKanToevoegen therefore run on the same connection before that transaction begins. A row
        /// is eligible when fKanToevoegen allows it, its unit column equals txtEenheid.Tag, and
        /// fKanDoorgaan allows it; that last test is skipped when sqlDsDeel is null.
        /// </summary>
        private void fUpdateMatDetDir(OdbcConnection myConnection, DataSet sqlDsDeelW, DataSet sqlDsDeel)
        {
            DataTable dTable = new DataTable();
            DataColumn dCol = dTable.Columns.Add(f.tp(40042));

            try
            {

                foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                {
                    bool kanToev = fKanToevoegen(drSet, myConnection);
                    if (!kanToev || drSet[f.tp(33021)].ToString().Trim() != txtEenheid.Tag.ToString())
                        continue;

                    // Example: a f.tp(35206) value of 2, quantity 1.5, rate 40 and material 25.
                    // Labor is 2 × 1.5 × 40 = 120, material is 2 × 25 = 50, and the total is 170.
                    double teller = 0;
                    double stuksMat = 0;
                    double totMat = 0;
                    double totaal = 0;
                    try { double.TryParse(drSet[f.tp(35206)].ToString(), out teller); }
                    catch { }
                    try { double.TryParse(txtAantal.Text, out stuksMat); }
                    catch { }
                    try { double.TryParse(txtMateriaal.Text, out totMat); }
                    catch { }
                    try { double.TryParse(lblKostUur.Text, out totaal); }
                    catch { }

                    double sumPer = teller * stuksMat * totaal;

                    double sumTot = teller * totMat;

                    double sumTotaal = sumPer + sumTot;

                    string notMat = sumPer.ToString(f.tp(36210));

                    string notTotaal = sumTotaal.ToString(f.tp(36210));

                    string notTot = sumTot.ToString(f.tp(36210));


                    bool canGo = true;
                    if (sqlDsDeel != null)
                        canGo = fKanDoorgaan(drSet, sqlDsDeel);
                    if (!canGo)
                        continue;
                    string myQuery =  f.tp(39958) + ZetDecimaal(txtMateriaal.Text) +
                                           f.tp(35619) + ZetDecimaal(txtAantal.Text) + f.tp(35619) + ZetDecimaal(lblKostUur.Text) + f.tp(35619) + ZetDecimaal(notTot) + f.tp(35619) + ZetDecimaal(notMat) + f.tp(35619) + ZetDecimaal(notTotaal) + f.tp(40382) + sKlant +
                                           f.tp(38082) + drSet[f.tp(33177)].ToString() + f.tp(38129) + drSet[f.tp(35357)].ToString() + f.tp(38112) + drSet[f.tp(32893)].ToString() + f.tp(38045) + drSet[f.tp(35334)].ToString() +
                                           f.tp(40595) + drSet[f.tp(36546)].ToString() + f.tp(40576) + drSet[f.tp(36581)].ToString() +
                                           f.tp(40637) + drSet[f.tp(37719)].ToString() + f.tp(40285) + drSet[f.tp(36506)].ToString() +
                                           f.tp(40620) + drSet[f.tp(36531)].ToString() + f.tp(35129);
                    System.Console.WriteLine(myQuery);

                    DataRow dRoQ = dTable.Rows.Add();

                    dRoQ[f.tp(40042)] = myQuery;

                    dRoQ.EndEdit();
                }
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message);
            }

            if (dTable.Rows.Count > 0)
            {


                OdbcCommand cmS = myConnection.CreateCommand();
                OdbcTransaction tranS = myConnection.BeginTransaction();
                cmS.Transaction = tranS;

                // Any failing command rolls back the whole batch.
                try
                {
                    foreach (DataRow drRow in dTable.Rows)
                    {

                        cmS.CommandText = drRow[f.tp(40042)].ToString();

                        cmS.ExecuteNonQuery();
                    }

                    tranS.Commit();
                }
                catch (Exception ex)
                {
                    tranS.Rollback();
                    MessageBox.Show(ex.Message);
                }


            }
            dTable.Dispose();
        }



        /// <summary>
        /// Filters dt to the rows that share drMain's ten key values; with none, the row may go
        /// ahead. Otherwise it sums material, as the product of two columns per row, and labor. It
        /// returns false only when both sums lie within 5 of drMain's values. For example, drMain
        /// values 100 and 50 against sums 98 and 53 both match, so the row is skipped.
        /// </summary>
        private bool fKanDoorgaan(DataRow drMain, DataSet dt)
        {
            bool canGo = true;

            DataTable uiTable = dt.Tables[0];
            DataView dvC = new DataView(uiTable,
                f.tp(40143) + drMain[f.tp(36546)].ToString() +
                f.tp(40178) + drMain[f.tp(36581)].ToString() +
                f.tp(40175) + drMain[f.tp(36506)].ToString() +
                f.tp(40094) + drMain[f.tp(37719)].ToString() +
                f.tp(39803) + drMain[f.tp(33177)].ToString() +
                f.tp(39786) + drMain[f.tp(35357)].ToString() +
                f.tp(39734) + drMain[f.tp(35334)].ToString() +
                f.tp(39705) + drMain[f.tp(32893)].ToString() +
                f.tp(40077) + drMain[f.tp(36531)].ToString() +
                f.tp(40126) + drMain[f.tp(36526)].ToString() +
                f.tp(40111),
                f.tp(33060), DataViewRowState.CurrentRows);

                int intCount = dvC.Count;
            if (intCount == 0)
            {
                dvC.Dispose();
                return true;
            }


            double TotalRowMat = 0;
            double TotalRowArb = 0;
            try
            {
                canGo = true;
                foreach (DataRowView dr in dvC)
                {
                    try
                    {
                        // A row with an unparseable value adds nothing to that sum.
                        TotalRowMat += (double.Parse(dr[f.tp(35206)].ToString()) * double.Parse(dr[f.tp(35253)].ToString()));
                    }
                    catch { }
                    try
                    {
                        TotalRowArb += (double.Parse(dr[f.tp(35155)].ToString()));
                    }
                    catch { }
                }
                double loonFormu = 0;
                double loonTotaal = 0;

                try
                {
                    loonTotaal = double.Parse(drMain[f.tp(32969)].ToString());
                }
                catch { }

                try
                {
                    loonFormu = double.Parse(drMain[f.tp(32963)].ToString());
                }
                catch { }

                int status = 0;

                if ((loonTotaal + 5) >= TotalRowArb && (loonTotaal - 5) <= TotalRowArb)
                    status++;
                if ((loonFormu + 5) >= TotalRowMat && (loonFormu - 5) <= TotalRowMat)
                    status++;

                if (status == 2)
                    canGo = false;
            }
            catch { }



            return canGo;
        }

        /// <summary>
        /// Opens the deelcalculatie dialog with the current entry's detail rows and hourly rate.
        /// After confirmation, it runs one command keyed by the four parts and one command per
        /// returned row, all in one transaction. It then optionally writes the dialog's totals
        /// back, optionally rewrites dependent rows, and offers deelcalculatie_doorvoeren when the
        /// series query returns rows.
        /// </summary>
        private void cmBestdl_Click(object sender, EventArgs e)
        {
            string strItem = sItemsList[_iRegel];
            char[] charSeparators = new char[] { '|' };
            string[] strSplit;
            strSplit = strItem.Split(charSeparators);
            OdbcConnection myConnection = f_OpenDbConn();
            if (myConnection == null)
                return;
            OdbcDataAdapter sqlAdapter =
            new OdbcDataAdapter(f.tp(39570) + sKlant +
            f.tp(39803) + strSplit[0] + f.tp(39786) + strSplit[1] + f.tp(39705) + strSplit[2] + f.tp(39734) + strSplit[3] + f.tp(33634), myConnection);
            DataSet sqlDsDeelW = new DataSet();
            sqlAdapter.Fill(sqlDsDeelW);
            sqlAdapter.Dispose();
            myConnection.Close();

            // The text is cut at the first f.tp(41816) before the rate lookup; without that marker
            // it is used whole.
            string strMarkt = txtMarkt.Text;
            int pos = strMarkt.IndexOf(f.tp(41816));
            if (pos > -1)
                strMarkt = strMarkt.Substring(0, pos);
            string strKoppel = txtKoppel.Text;
            pos = strKoppel.IndexOf(f.tp(41816));
            if (pos > -1)
                strKoppel = strKoppel.Substring(0, pos);

            double loon = fGetArtUurloonExtra(strMarkt, strKoppel);

            deelcalculatie oF709 = new deelcalculatie();

            oF709.sUurloon = loon.ToString();
            oF709.dsSet = sqlDsDeelW;
            oF709.sTekst1 = txtVakintern.Text;
            oF709.sTekst2 = txtCBvakextern.Text;

            // The dialog gets bStatus false when the rule lies outside the sStatus phase.
            if (sStatus != "" && txtFase.Text != sStatus)
                oF709.bStatus = false;


            oF709.ShowDialog();
            myConnection.Close();

            // Cancelling disposes the dialog and data and writes nothing.
            if (!oF709.bOK)
            {
                oF709.Dispose();
                sqlDsDeelW.Dispose();
                return;
            }
            sqlDsDeelW = new DataSet();
            sqlDsDeelW = oF709.dsSet;
            double mat = oF709.dBrMat;
            double arb = oF709.dTotaalUren;
            oF709.Dispose();
            myConnection = new OdbcConnection();
            myConnection.ConnectionString = sConnection;
            try
            {
                myConnection.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            bool done = false;

            OdbcCommand cmd = myConnection.CreateCommand();
            OdbcTransaction trans = myConnection.BeginTransaction();
            cmd.Transaction = trans;

            try
            {
                cmd.CommandText =
                    f.tp(41796) + sKlant +
                    f.tp(38082) + strSplit[0] + f.tp(38129) + strSplit[1] + f.tp(38112) + strSplit[2] + f.tp(38045) + strSplit[3] + f.tp(33634);
                cmd.ExecuteNonQuery();

                foreach (DataRow drSet in sqlDsDeelW.Tables[0].Rows)
                {
                    // In seven amount columns, every f.tp(36214) is replaced by f.tp(36212) before
                    // the values are spliced into the command text.
                    var checkA = new string[7]
                    {

                    drSet[f.tp(35206)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(35253)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(35469)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(35516)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(35500)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(34898)].ToString().Replace(f.tp(36214), f.tp(36212)),
                    drSet[f.tp(35155)].ToString().Replace(f.tp(36214), f.tp(36212))
                    };

                    // The key parts go in as 0, 1, 3, 2, with part 3 before part 2; the totals
                    // update below uses the same order.
                    cmd.CommandText =
                        f.tp(41824) + sKlant + f.tp(35619) + strSplit[0].ToString() + f.tp(35619) + strSplit[1].ToString() + f.tp(35619) + strSplit[3].ToString() + f.tp(35619) + strSplit[2].ToString() + f.tp(41913) + drSet[f.tp(33060)] + f.tp(41894) + drSet[f.tp(33726)] + f.tp(35619) + checkA[0] + f.tp(35619) + drSet[f.tp(35212)] + f.tp(35619) + checkA[1] + f.tp(35619) + checkA[2] +
                            f.tp(35619) + checkA[3] + f.tp(35619) + checkA[4] + f.tp(35619) + checkA[5] + f.tp(35619) + checkA[6] + f.tp(35619) + drSet[f.tp(35219)] +
                            f.tp(35631);
                    cmd.ExecuteNonQuery();
                }


                trans.Commit();

                done = true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }

            // The icon now shows that detail rows exist.
            if (done)
            {
                cmBestdl.Image = Properties.Resources.xo;
            }

            if (done)
            {

                // done is reused here and now records whether the totals update succeeded.
                done = false;

                // The default button is No.
                if (MessageBox.Show(f.tp(41891), f.tp(34622), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    cmd = myConnection.CreateCommand();
                    trans = myConnection.BeginTransaction();
                    cmd.Transaction = trans;

                    var txBox = new string[2]
                        {
                     mat.ToString().Replace(f.tp(36214), f.tp(36212)),
                     arb.ToString().Replace(f.tp(36214), f.tp(36212))
                        };

                    try
                    {

                        string myQi =  f.tp(41550) + txBox[0] + f.tp(36214) + txBox[1] + f.tp(41491);

                        cmd.CommandText =
                            myQi + f.tp(41488) + sKlant +
                            f.tp(41485) + strSplit[0] + f.tp(41532) + strSplit[1] + f.tp(41515) + strSplit[3] + f.tp(41688) + strSplit[2] + f.tp(33634);
                        cmd.ExecuteNonQuery();
                        trans.Commit();

                        done = true;

                        // The text boxes show the new totals, and their TextChanged handlers
                        // update the amount panel.
                        txtMateriaal.Text = mat.ToString(f.tp(34901));
                        txtAantal.Text = arb.ToString(f.tp(34901));
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        myConnection.Close();
                        MessageBox.Show(ex.Message);
                    }
                }

                if (done)
                {
                    // Dependent rows are rewritten without the fKanDoorgaan test, because null is
                    // passed for sqlDsDeel.
                    DataSet sqlDss = _fsGetTMSet(myConnection);
                    if (sqlDss == null)
                    {
                        sqlDss.Dispose();
                        checkChanges();
                        return;
                    }
                    if (MessageBox.Show(f.tp(39355), f.tp(34622), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        fUpdateMatDetDir(myConnection, sqlDss, null);
                    }
                    sqlDsDeelW.Dispose();
                }

                // Series query on the four key parts. When it returns rows,
                // deelcalculatie_doorvoeren opens with the new totals and sDcSetting, and the
                // settings it returns are kept.
                OdbcDataAdapter sqlAdp = new OdbcDataAdapter(
                    f.tp(41717) + sKlant + f.tp(41379) + strSplit[0] + f.tp(41053) + strSplit[1] + f.tp(41079) + strSplit[2] + f.tp(41071) + strSplit[3] + f.tp(40967), myConnection);
                DataSet sqlDse = new DataSet();
                sqlAdp.Fill(sqlDse);
                sqlAdp.Dispose();

                if (sqlDse.Tables[0].Rows.Count > 0)
                {
                    deelcalculatie_doorvoeren oF903 = new deelcalculatie_doorvoeren();
                    oF903.sConnection = sConnection;
                    oF903.sKlant = sKlant;
                    oF903.dtReeks = sqlDse.Tables[0];
                    oF903.dtDeelCalc = sqlDsDeelW.Tables[0];
                    oF903.dBrMat = mat;
                    oF903.dBrArb = arb;
                    oF903.sSettings = sDcSetting;

                    oF903.ShowDialog();
                    sDcSetting = oF903.sSettings;
                    oF903.Dispose();
                }

                sqlDse.Dispose();
            }

            myConnection.Close();
            sqlDsDeelW.Dispose();
        }

        /// <summary>
        /// Like _NieuwDirect, but it first offers to save pending edits and also resets each
        /// prefixed combo to index 0.
        /// </summary>
        private void btnNieuw_Click(object sender, EventArgs e)
        {
            subCheckIfChanged();
            lblWe.Text = f.tp(39410);
            lblWe.ForeColor = Color.Blue;
            foreach (Control ctrl in Controls)
            {
                if (ctrl.Name.StartsWith(f.tp(33069)))
                {
                    TextBox txb = ctrl as TextBox;
                    txb.Text = "";
                }
                if (ctrl.Name.StartsWith(f.tp(33152)))
                {
                    ComboBox cbx = ctrl as ComboBox;
                    cbx.SelectedIndex = 0;
                }
            }

            if (sStatus != "")
            {
                txtFase.Text = sStatus;
                for (int i = 0; i < cmGrp5.Items.Count; i++)
                {
                    cbox cbx = (cbox)cmGrp5.Items[i];
                    if (cbx.cdValue == cmGrp5.Text)
                    {
                        cmGrp5.SelectedIndex = i;
                        break;
                    }
                }
                btnNext.Enabled = true;
            }

            cmBestdl.Image = Properties.Resources.xn;
            cmBestdl.Enabled = false;

            cmUitdl.Image = Properties.Resources.yc;
            cmUitdl.Enabled = false;
        }

        /// <summary>
        /// Compares each prefixed text box and the rate label with their snapshots. Any difference,
        /// followed by a Yes answer, saves through btnNext_Click. Afterwards the detail and text
        /// buttons get their default icons and are enabled.
        /// </summary>
        private void subCheckIfChanged()
        {
            bool itIs = false;

            foreach (Control ctrl in Controls)
            {
                if (!ctrl.Name.StartsWith(f.tp(33069)))
                    continue;
                TextBox txb = (TextBox)ctrl;
                if (txb.Tag.ToString() != txb.Text)
                {
                    itIs = true;
                    break;
                }
            }
            if (lblKostUur.Text != lblKostUur.Tag.ToString())
                itIs = true;

            if (itIs && MessageBox.Show(f.tp(41023), f.tp(34622), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                btnNext_Click(null, null);
            }

            cmBestdl.Image = Properties.Resources.xn;
            cmBestdl.Enabled = true;

            cmUitdl.Image = Properties.Resources.yc;
            cmUitdl.Enabled = true;

        }

        /// <summary>
        /// Shows the pressed image; moving back makes moving forward possible again.
        /// </summary>
        private void btnP_MouseDown(object sender, MouseEventArgs e)
        {
            btnP.Image = Properties.Resources.xw;
            btnN.Enabled = true;
            btnN.Image = Properties.Resources.xy;
        }

        /// <summary>
        /// WinForms raises Click before MouseUp, so subVorige has already moved _iRegel. At the
        /// first entry the button is disabled and shows its end image.
        /// </summary>
        private void btnP_MouseUp(object sender, MouseEventArgs e)
        {
            int plek = _iRegel;
            if (plek == 0)
            {
                btnP.Image = Properties.Resources.xx;
                btnP.Enabled = false;
                return;
            }
            else
            {
                btnP.Enabled = true;
            }
            btnP.Image = Properties.Resources.xv;
        }

        /// <summary>
        /// Shows the pressed image; moving forward makes moving back possible again.
        /// </summary>
        private void btnN_MouseDown(object sender, MouseEventArgs e)
        {
            btnN.Image = Properties.Resources.xz;
            btnP.Enabled = true;
            btnP.Image = Properties.Resources.xv;
        }

        /// <summary>
        /// Disables the button when no entry follows. With three entries and _iRegel 2, plek is 3,
        /// which is not below 3.
        /// </summary>
        private void btnN_MouseUp(object sender, MouseEventArgs e)
        {
            btnN.Image = Properties.Resources.xy;
            int plek = _iRegel + 1;
            if (plek < sItemsList.Length)
            {
                btnN.Enabled = true;
            }
            else
            {
                btnN.Image = Properties.Resources.ya;
                btnN.Enabled = false;
                return;
            }
            btnN.Image = Properties.Resources.xy;
        }

        /// <summary>
        /// Opens the text dialog for sKlant, f.tp(33154) and the current entry key. bStatus is
        /// false when the rule lies outside the sStatus phase, and a confirmed dialog switches the
        /// icon.
        /// </summary>
        private void cmUitdl_Click(object sender, EventArgs e)
        {
            maatregel_tekst fTekst = new maatregel_tekst();
            fTekst.sUnique = sKlant + f.tp(33154) + sItemsList[_iRegel];
            fTekst.sConnection = sConnection;
            if (sStatus != "")
                if (txtFase.Text != sStatus)
                    fTekst.bStatus = false;
            fTekst.ShowDialog();
            if (fTekst.bOk)
            {
                cmUitdl.Image = Properties.Resources.yd;
            }
            fTekst.Dispose();
        }

        /// <summary>
        /// KeyPress filter for amount fields: digits, comma and backspace pass, and other keys are
        /// swallowed. Enter is swallowed and f.tp(42985) is sent instead. A typed '.' is swallowed
        /// and f.tp(36214) is sent as new keystrokes in its place.
        /// </summary>
        private void validateForInt(object sender, KeyPressEventArgs e)
        {
            bool blnNum = true;
            if (char.IsNumber(e.KeyChar))
            {
                blnNum = false;
            }
            if (e.KeyChar == '\r')
            {
                SendKeys.Send(f.tp(42985));
            }
            if (e.KeyChar == ',')
            {
                blnNum = false;
            }
            if (e.KeyChar == '.')
            {
                SendKeys.Send(f.tp(36214));
                blnNum = true;
            }

            if (e.KeyChar == '\b')
            {
                blnNum = false;
            }

            e.Handled = blnNum;

                
        }

        /// <summary>
        /// KeyPress filter that passes only digits and backspace. Enter is swallowed and
        /// f.tp(42985) is sent instead.
        /// </summary>
        private void checkInts(object sender, KeyPressEventArgs e)
        {
            bool blnNum = true;
            if (char.IsNumber(e.KeyChar))
            {
                blnNum = false;
            }
            if (e.KeyChar == '\r')
            {
                SendKeys.Send(f.tp(42985));

            }

            if (e.KeyChar == '\b')
            {
                blnNum = false;
            }

            e.Handled = blnNum;
                
        }

        /// <summary>
        /// Toggles the M318 entry for the current rule, using the first three key fields on screen
        /// and the fourth part of sTag. Tag f.tp(36379) means an entry exists and a click deletes
        /// it; f.tp(36377) means none exists and a click inserts it. The Tag and image change only
        /// when the helper reports success.
        /// </summary>
        private void btnAfwijk_Click(object sender, EventArgs e)
        {
            string[] strKey = sTag.Split('|');
            strKey[0] = txtRed.Text;
            strKey[1] = txtCTrans.Text;
            strKey[2] = txtGroep.Text;

            if (btnAfwijk.Tag.ToString() == f.tp(36379))
            {
                if (!_axSqlCommands._DeleteM318(strKey[0], strKey[1], strKey[2]))
                    return;
                btnAfwijk.Tag = f.tp(36377);
                btnAfwijk.Image = Properties.Resources.xt;
                return;
            }

            if (btnAfwijk.Tag.ToString() != f.tp(36377))
                return;

            if (_axSqlCommands._InsertM318(strKey[0], strKey[1], strKey[2], strKey[3]))
            {
                btnAfwijk.Tag = f.tp(36379);
                btnAfwijk.Image = Properties.Resources.xu;
            }
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Control names come from f.tp, and the name-based logic
        /// depends on them: text boxes and combos pair by the part of the name after its first
        /// three characters, and the prefix tests choose which controls take part. Those loops scan
        /// only the form's direct children, so lblKostUur inside pnlKostUur is handled separately.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(maatregel_wijzig));
            txtVakintern = new TextBox();
            txtCBvakextern = new TextBox();
            txtEenheid = new TextBox();
            txtMateriaal = new TextBox();
            lblMateriaal = new Label();
            txtAantal = new TextBox();
            txtVkantekst = new TextBox();
            lblRed = new Label();
            lblCTrans = new Label();
            lblGroep = new Label();
            lblProject = new Label();
            lblTekst = new Label();
            lblEenheid = new Label();
            lblAantal = new Label();
            lblVkantekst = new Label();
            lblVrij = new Label();
            lblKoppel = new Label();
            lblMarkt = new Label();
            lblFase = new Label();
            lblCGstatus = new Label();
            lblWG = new Label();
            lblLocatie = new Label();
            lblIllustratie = new Label();
            cmGrp1 = new ComboBox();
            cmLeidTabel = new ComboBox();
            cmRed = new ComboBox();
            cmGrp9 = new ComboBox();
            cmGrp8 = new ComboBox();
            cmGrp7 = new ComboBox();
            cmGrp6 = new ComboBox();
            cmGrp5 = new ComboBox();
            cmGrp4 = new ComboBox();
            cmGrp3 = new ComboBox();
            cmGrp2 = new ComboBox();
            cmGrp0 = new ComboBox();
            txtVolg = new TextBox();
            txtKoppel = new TextBox();
            txtMarkt = new TextBox();
            txtFase = new TextBox();
            txtCGstatus = new TextBox();
            txtWG = new TextBox();
            txtLocatie = new TextBox();
            txtIllustratie = new TextBox();
            txtProject = new TextBox();
            txtGroep = new TextBox();
            txtCTrans = new TextBox();
            txtRed = new TextBox();
            tbSql = new TextBox();
            toolTip = new ToolTip(components);
            btnAfwijk = new Button();
            cmUitdl = new Button();
            btnUpdate = new Button();
            btnExtra = new Button();
            btnN = new PictureBox();
            btnP = new PictureBox();
            cmBestdl = new Button();
            btnNieuw = new Button();
            btnNext = new Button();
            btnLeeg = new Button();
            btnSql = new Button();
            lblUurloon = new Label();
            lblKostUur = new Label();
            pnlKostUur = new Panel();
            pnlBedragen = new Panel();
            lblArbTitel = new Label();
            lblMatTitel = new Label();
            lblTotTitel = new Label();
            pnlLijn = new Panel();
            lblTotBedrag = new Label();
            lblArbBedrag = new Label();
            lblMatBedrag = new Label();
            btnVolgende = new Button();
            lblWe = new Label();
            errorCheckBox = new ErrorProvider(components);
            imageList = new ImageList(components);
            errorInfo = new ErrorProvider(components);
            btnVorige = new Button();
            ((ISupportInitialize)btnN).BeginInit();
            ((ISupportInitialize)btnP).BeginInit();
            pnlKostUur.SuspendLayout();
            pnlBedragen.SuspendLayout();
            ((ISupportInitialize)errorCheckBox).BeginInit();
            ((ISupportInitialize)errorInfo).BeginInit();
            SuspendLayout();

            txtVakintern.Location = new Point(101, 256);
            txtVakintern.MaxLength = 40;
            txtVakintern.Name = f.tp(34783);
            txtVakintern.Size = new Size(227, 22);
            txtVakintern.TabIndex = 12;

            txtCBvakextern.Location = new Point(346, 256);
            txtCBvakextern.MaxLength = 40;
            txtCBvakextern.Name = f.tp(34759);
            txtCBvakextern.Size = new Size(227, 22);
            txtCBvakextern.TabIndex = 13;

            txtEenheid.Location = new Point(185, 301);
            txtEenheid.MaxLength = 2;
            txtEenheid.Name = f.tp(34767);
            txtEenheid.Size = new Size(35, 22);
            txtEenheid.TabIndex = 15;

            txtMateriaal.Location = new Point(101, 301);
            txtMateriaal.Name = f.tp(34760);
            txtMateriaal.Size = new Size(48, 22);
            txtMateriaal.TabIndex = 14;
            txtMateriaal.TextAlign = HorizontalAlignment.Right;
            txtMateriaal.TextChanged += new EventHandler(txtMateriaal_TextChanged);
            txtMateriaal.KeyPress += new KeyPressEventHandler(validateForInt);

            lblMateriaal.AutoSize = true;
            lblMateriaal.ForeColor = Color.DarkRed;
            lblMateriaal.Location = new Point(12, 304);
            lblMateriaal.Name = f.tp(34814);
            lblMateriaal.Size = new Size(80, 13);
            lblMateriaal.TabIndex = 129;
            lblMateriaal.Text = f.tp(34791);

            txtAantal.Location = new Point(272, 301);
            txtAantal.Name = f.tp(34711);
            txtAantal.Size = new Size(48, 22);
            txtAantal.TabIndex = 16;
            txtAantal.TextAlign = HorizontalAlignment.Right;
            txtAantal.TextChanged += new EventHandler(uurTotalCalc);
            txtAantal.KeyPress += new KeyPressEventHandler(validateForInt);

            txtVkantekst.Location = new Point(378, 301);
            txtVkantekst.Name = f.tp(34717);
            txtVkantekst.Size = new Size(23, 22);
            txtVkantekst.TabIndex = 21;
            txtVkantekst.TextAlign = HorizontalAlignment.Right;
            txtVkantekst.KeyPress += new KeyPressEventHandler(checkInts);

            lblRed.AutoSize = true;
            lblRed.ForeColor = Color.Red;
            lblRed.Location = new Point(12, 13);
            lblRed.Name = f.tp(34691);
            lblRed.Size = new Size(62, 13);
            lblRed.TabIndex = 116;
            lblRed.Text = f.tp(34699);

            lblCTrans.AutoSize = true;
            lblCTrans.ForeColor = Color.Red;
            lblCTrans.Location = new Point(12, 37);
            lblCTrans.Name = f.tp(34737);
            lblCTrans.Size = new Size(56, 13);
            lblCTrans.TabIndex = 117;
            lblCTrans.Text = f.tp(34745);

            lblGroep.AutoSize = true;
            lblGroep.ForeColor = Color.Red;
            lblGroep.Location = new Point(12, 61);
            lblGroep.Name = f.tp(34735);
            lblGroep.Size = new Size(55, 13);
            lblGroep.TabIndex = 118;
            lblGroep.Text = f.tp(34391);

            lblProject.AutoSize = true;
            lblProject.ForeColor = Color.Red;
            lblProject.Location = new Point(12, 85);
            lblProject.Name = f.tp(34397);
            lblProject.Size = new Size(61, 13);
            lblProject.TabIndex = 121;
            lblProject.Text = f.tp(34373);

            lblTekst.AutoSize = true;
            lblTekst.ForeColor = Color.Black;
            lblTekst.Location = new Point(12, 259);
            lblTekst.Name = f.tp(34379);
            lblTekst.Size = new Size(74, 13);
            lblTekst.TabIndex = 125;
            lblTekst.Text = f.tp(34419);

            lblEenheid.AutoSize = true;
            lblEenheid.ForeColor = Color.DarkRed;
            lblEenheid.Location = new Point(155, 304);
            lblEenheid.Name = f.tp(34406);
            lblEenheid.Size = new Size(27, 13);
            lblEenheid.TabIndex = 130;
            lblEenheid.Text = f.tp(34414);

            lblAantal.AutoSize = true;
            lblAantal.ForeColor = Color.DarkRed;
            lblAantal.Location = new Point(229, 304);
            lblAantal.Name = f.tp(34410);
            lblAantal.Size = new Size(41, 13);
            lblAantal.TabIndex = 133;
            lblAantal.Text = f.tp(34322);

            lblVkantekst.AutoSize = true;
            lblVkantekst.ForeColor = Color.DarkRed;
            lblVkantekst.Location = new Point(334, 304);
            lblVkantekst.Name = f.tp(34331);
            lblVkantekst.Size = new Size(39, 13);
            lblVkantekst.TabIndex = 141;
            lblVkantekst.Text = f.tp(34307);

            lblVrij.AutoSize = true;
            lblVrij.Location = new Point(12, 127);
            lblVrij.Name = f.tp(34316);
            lblVrij.Size = new Size(37, 13);
            lblVrij.TabIndex = 146;
            lblVrij.Text = f.tp(34316);

            lblKoppel.AutoSize = true;
            lblKoppel.ForeColor = Color.DarkRed;
            lblKoppel.Location = new Point(12, 151);
            lblKoppel.Name = f.tp(34356);
            lblKoppel.Size = new Size(59, 13);
            lblKoppel.TabIndex = 147;
            lblKoppel.Text = f.tp(34364);

            lblMarkt.AutoSize = true;
            lblMarkt.ForeColor = Color.DarkRed;
            lblMarkt.Location = new Point(12, 175);
            lblMarkt.Name = f.tp(34338);
            lblMarkt.Size = new Size(56, 13);
            lblMarkt.TabIndex = 148;
            lblMarkt.Text = f.tp(34346);

            lblFase.AutoSize = true;
            lblFase.Location = new Point(12, 199);
            lblFase.Name = f.tp(42587);
            lblFase.Size = new Size(39, 13);
            lblFase.TabIndex = 151;
            lblFase.Text = f.tp(34521);

            lblCGstatus.AutoSize = true;
            lblCGstatus.Location = new Point(320, 127);
            lblCGstatus.Name = f.tp(34498);
            lblCGstatus.Size = new Size(58, 13);
            lblCGstatus.TabIndex = 154;
            lblCGstatus.Text = f.tp(34506);

            lblWG.AutoSize = true;
            lblWG.Location = new Point(320, 151);
            lblWG.Name = f.tp(34544);
            lblWG.Size = new Size(73, 13);
            lblWG.TabIndex = 156;
            lblWG.Text = f.tp(34552);

            lblLocatie.AutoSize = true;
            lblLocatie.Location = new Point(320, 175);
            lblLocatie.Name = f.tp(34539);
            lblLocatie.Size = new Size(59, 13);
            lblLocatie.TabIndex = 158;
            lblLocatie.Text = f.tp(34451);

            lblIllustratie.AutoSize = true;
            lblIllustratie.Location = new Point(320, 199);
            lblIllustratie.Name = f.tp(34456);
            lblIllustratie.Size = new Size(51, 13);
            lblIllustratie.TabIndex = 160;
            lblIllustratie.Text = f.tp(34432);

            cmGrp1.DisplayMember = f.tp(34485);
            cmGrp1.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp1.FormattingEnabled = true;
            cmGrp1.Location = new Point(155, 148);
            cmGrp1.Name = f.tp(34481);
            cmGrp1.Size = new Size(152, 21);
            cmGrp1.TabIndex = 165;
            cmGrp1.ValueMember = f.tp(34485);
            cmGrp1.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmLeidTabel.DropDownStyle = ComboBoxStyle.DropDownList;
            cmLeidTabel.FormattingEnabled = true;
            cmLeidTabel.Location = new Point(155, 34);
            cmLeidTabel.Name = f.tp(34489);
            cmLeidTabel.Size = new Size(186, 21);
            cmLeidTabel.TabIndex = 166;
            cmLeidTabel.SelectedIndexChanged += new EventHandler(cmLeidTabel_SelectedIndexChanged);

            cmRed.DropDownStyle = ComboBoxStyle.DropDownList;
            cmRed.FormattingEnabled = true;
            cmRed.Location = new Point(155, 10);
            cmRed.Name = f.tp(33065);
            cmRed.Size = new Size(186, 21);
            cmRed.TabIndex = 167;
            cmRed.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp9.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp9.FormattingEnabled = true;
            cmGrp9.Location = new Point(465, 196);
            cmGrp9.Name = f.tp(34465);
            cmGrp9.Size = new Size(152, 21);
            cmGrp9.TabIndex = 169;
            cmGrp9.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp8.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp8.FormattingEnabled = true;
            cmGrp8.Location = new Point(465, 172);
            cmGrp8.Name = f.tp(34473);
            cmGrp8.Size = new Size(152, 21);
            cmGrp8.TabIndex = 170;
            cmGrp8.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp7.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp7.FormattingEnabled = true;
            cmGrp7.Location = new Point(465, 148);
            cmGrp7.Name = f.tp(34129);
            cmGrp7.Size = new Size(152, 21);
            cmGrp7.TabIndex = 171;
            cmGrp7.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp6.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp6.FormattingEnabled = true;
            cmGrp6.Location = new Point(465, 124);
            cmGrp6.Name = f.tp(34137);
            cmGrp6.Size = new Size(152, 21);
            cmGrp6.TabIndex = 172;
            cmGrp6.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp5.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp5.FormattingEnabled = true;
            cmGrp5.Location = new Point(155, 196);
            cmGrp5.Name = f.tp(34113);
            cmGrp5.Size = new Size(152, 21);
            cmGrp5.TabIndex = 173;
            cmGrp5.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp4.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp4.FormattingEnabled = true;
            cmGrp4.Location = new Point(155, 172);
            cmGrp4.Name = f.tp(34121);
            cmGrp4.Size = new Size(152, 21);
            cmGrp4.TabIndex = 174;
            cmGrp4.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp3.DisplayMember = f.tp(34485);
            cmGrp3.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp3.FormattingEnabled = true;
            cmGrp3.Location = new Point(155, 124);
            cmGrp3.Name = f.tp(34161);
            cmGrp3.Size = new Size(152, 21);
            cmGrp3.TabIndex = 175;
            cmGrp3.ValueMember = f.tp(34485);
            cmGrp3.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp2.FormattingEnabled = true;
            cmGrp2.Location = new Point(155, 58);
            cmGrp2.Name = f.tp(34169);
            cmGrp2.Size = new Size(186, 21);
            cmGrp2.TabIndex = 176;
            cmGrp2.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            cmGrp0.DropDownStyle = ComboBoxStyle.DropDownList;
            cmGrp0.FormattingEnabled = true;
            cmGrp0.Location = new Point(155, 82);
            cmGrp0.Name = f.tp(34145);
            cmGrp0.Size = new Size(186, 21);
            cmGrp0.TabIndex = 177;
            cmGrp0.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);

            txtVolg.Location = new Point(101, 124);
            txtVolg.Name = f.tp(34153);
            txtVolg.Size = new Size(48, 22);
            txtVolg.TabIndex = 4;
            txtVolg.TextChanged += new EventHandler(txt_TextChanged);

            txtKoppel.Location = new Point(101, 148);
            txtKoppel.Name = f.tp(34065);
            txtKoppel.Size = new Size(48, 22);
            txtKoppel.TabIndex = 5;
            txtKoppel.TextChanged += new EventHandler(txt_TextChanged);

            txtMarkt.Location = new Point(101, 172);
            txtMarkt.Name = f.tp(34073);
            txtMarkt.Size = new Size(48, 22);
            txtMarkt.TabIndex = 6;
            txtMarkt.TextChanged += new EventHandler(txt_TextChanged);

            txtFase.Location = new Point(101, 196);
            txtFase.Name = f.tp(34049);
            txtFase.Size = new Size(48, 22);
            txtFase.TabIndex = 7;
            txtFase.TextChanged += new EventHandler(txt_TextChanged);

            txtCGstatus.Location = new Point(409, 124);
            txtCGstatus.Name = f.tp(34057);
            txtCGstatus.Size = new Size(48, 22);
            txtCGstatus.TabIndex = 8;
            txtCGstatus.TextChanged += new EventHandler(txt_TextChanged);

            txtWG.Location = new Point(409, 148);
            txtWG.Name = f.tp(34097);
            txtWG.Size = new Size(48, 22);
            txtWG.TabIndex = 9;
            txtWG.TextChanged += new EventHandler(txt_TextChanged);

            txtLocatie.Location = new Point(409, 172);
            txtLocatie.Name = f.tp(34105);
            txtLocatie.Size = new Size(48, 22);
            txtLocatie.TabIndex = 10;
            txtLocatie.TextChanged += new EventHandler(txt_TextChanged);

            txtIllustratie.Location = new Point(409, 196);
            txtIllustratie.Name = f.tp(34081);
            txtIllustratie.Size = new Size(48, 22);
            txtIllustratie.TabIndex = 11;
            txtIllustratie.TextChanged += new EventHandler(txt_TextChanged);

            txtProject.Location = new Point(101, 82);
            txtProject.Name = f.tp(34089);
            txtProject.Size = new Size(48, 22);
            txtProject.TabIndex = 3;
            txtProject.TextChanged += new EventHandler(txt_TextChanged);

            txtGroep.Location = new Point(101, 58);
            txtGroep.Name = f.tp(33164);
            txtGroep.Size = new Size(48, 22);
            txtGroep.TabIndex = 2;
            txtGroep.TextChanged += new EventHandler(txt_TextChanged);

            txtCTrans.Location = new Point(101, 34);
            txtCTrans.Name = f.tp(34257);
            txtCTrans.Size = new Size(48, 22);
            txtCTrans.TabIndex = 1;
            txtCTrans.TextChanged += new EventHandler(txt_TextChanged);

            txtRed.AcceptsTab = true;
            txtRed.Location = new Point(101, 10);
            txtRed.Name = f.tp(33204);
            txtRed.Size = new Size(48, 22);
            txtRed.TabIndex = 0;
            txtRed.TextChanged += new EventHandler(txt_TextChanged);

            tbSql.Location = new Point(12, 379);
            tbSql.Multiline = true;
            tbSql.Name = f.tp(34265);
            tbSql.Size = new Size(521, 61);
            tbSql.TabIndex = 191;

            btnAfwijk.Image = Properties.Resources.xt;
            btnAfwijk.Location = new Point(669, 229);
            btnAfwijk.Name = f.tp(42563);
            btnAfwijk.Size = new Size(39, 38);
            btnAfwijk.TabIndex = 207;
            toolTip.SetToolTip(btnAfwijk, f.tp(42571));
            btnAfwijk.UseVisualStyleBackColor = true;
            btnAfwijk.Click += new EventHandler(btnAfwijk_Click);

            cmUitdl.Image = Properties.Resources.yc;
            cmUitdl.Location = new Point(669, 185);
            cmUitdl.Name = f.tp(42621);
            cmUitdl.Size = new Size(39, 38);
            cmUitdl.TabIndex = 206;
            toolTip.SetToolTip(cmUitdl, f.tp(42597));
            cmUitdl.UseVisualStyleBackColor = true;
            cmUitdl.Click += new EventHandler(cmUitdl_Click);

            btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpdate.Image = Properties.Resources.xi;
            btnUpdate.Location = new Point(669, 53);
            btnUpdate.Name = f.tp(42605);
            btnUpdate.Size = new Size(39, 38);
            btnUpdate.TabIndex = 205;
            toolTip.SetToolTip(btnUpdate, f.tp(42517));
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += new EventHandler(subUpdate);

            btnExtra.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExtra.Image = Properties.Resources.xl;
            btnExtra.Location = new Point(630, 10);
            btnExtra.Name = f.tp(42502);
            btnExtra.Size = new Size(39, 38);
            btnExtra.TabIndex = 204;
            toolTip.SetToolTip(btnExtra, f.tp(42508));
            btnExtra.UseVisualStyleBackColor = true;
            btnExtra.UseWaitCursor = true;
            btnExtra.Visible = false;
            btnExtra.Click += new EventHandler(btnExtra_Click);

            btnN.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnN.Image = Properties.Resources.xy;
            btnN.Location = new Point(690, 303);
            btnN.Name = f.tp(42558);
            btnN.Size = new Size(18, 18);
            btnN.TabIndex = 203;
            btnN.TabStop = false;
            toolTip.SetToolTip(btnN, f.tp(42534));
            btnN.Click += new EventHandler(subVolgende);
            btnN.MouseDown += new MouseEventHandler(btnN_MouseDown);
            btnN.MouseUp += new MouseEventHandler(btnN_MouseUp);

            btnP.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnP.Image = Properties.Resources.xv;
            btnP.Location = new Point(669, 303);
            btnP.Name = f.tp(42707);
            btnP.Size = new Size(18, 18);
            btnP.TabIndex = 202;
            btnP.TabStop = false;
            toolTip.SetToolTip(btnP, f.tp(42715));
            btnP.Click += new EventHandler(subVorige);
            btnP.MouseDown += new MouseEventHandler(btnP_MouseDown);
            btnP.MouseUp += new MouseEventHandler(btnP_MouseUp);

            cmBestdl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmBestdl.Image = Properties.Resources.xn;
            cmBestdl.Location = new Point(669, 141);
            cmBestdl.Name = f.tp(42742);
            cmBestdl.Size = new Size(39, 38);
            cmBestdl.TabIndex = 197;
            toolTip.SetToolTip(cmBestdl, f.tp(36781));
            cmBestdl.UseVisualStyleBackColor = true;
            cmBestdl.Click += new EventHandler(cmBestdl_Click);

            btnNieuw.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNieuw.Image = Properties.Resources.xk;
            btnNieuw.Location = new Point(669, 97);
            btnNieuw.Name = f.tp(42746);
            btnNieuw.Size = new Size(39, 38);
            btnNieuw.TabIndex = 196;
            toolTip.SetToolTip(btnNieuw, f.tp(42723));
            btnNieuw.UseVisualStyleBackColor = true;
            btnNieuw.Click += new EventHandler(btnNieuw_Click);

            btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNext.Image = Properties.Resources.xj;
            btnNext.Location = new Point(669, 10);
            btnNext.Name = f.tp(42642);
            btnNext.Size = new Size(39, 38);
            btnNext.TabIndex = 195;
            toolTip.SetToolTip(btnNext, f.tp(42650));
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new EventHandler(btnNext_Click);

            btnLeeg.Image = Properties.Resources.yb;
            btnLeeg.Location = new Point(542, 299);
            btnLeeg.Name = f.tp(34242);
            btnLeeg.Size = new Size(31, 23);
            btnLeeg.TabIndex = 17;
            toolTip.SetToolTip(btnLeeg, f.tp(34250));
            btnLeeg.UseVisualStyleBackColor = true;
            btnLeeg.Visible = false;
            btnLeeg.Click += new EventHandler(btnLeeg_Click);

            btnSql.Image = Properties.Resources.xp;
            btnSql.Location = new Point(586, 298);
            btnSql.Name = f.tp(34302);
            btnSql.Size = new Size(31, 23);
            btnSql.TabIndex = 18;
            toolTip.SetToolTip(btnSql, f.tp(34278));
            btnSql.UseVisualStyleBackColor = true;
            btnSql.Visible = false;
            btnSql.Click += new EventHandler(btnSql_Click);

            lblUurloon.AutoSize = true;
            lblUurloon.Location = new Point(407, 304);
            lblUurloon.Name = f.tp(36722);
            lblUurloon.Size = new Size(34, 13);
            lblUurloon.TabIndex = 192;
            lblUurloon.Text = f.tp(42626);

            lblKostUur.Location = new Point(3, 4);
            lblKostUur.Name = f.tp(42635);
            lblKostUur.Size = new Size(55, 13);
            lblKostUur.TabIndex = 193;
            lblKostUur.Text = f.tp(42635);
            lblKostUur.TextAlign = ContentAlignment.TopRight;
            lblKostUur.TextChanged += new EventHandler(lblKostUur_TextChanged);

            pnlKostUur.BorderStyle = BorderStyle.FixedSingle;
            pnlKostUur.Controls.Add(lblKostUur);
            pnlKostUur.Location = new Point(447, 301);
            pnlKostUur.Name = f.tp(36731);
            pnlKostUur.Size = new Size(59, 21);
            pnlKostUur.TabIndex = 194;

            pnlBedragen.BorderStyle = BorderStyle.FixedSingle;
            pnlBedragen.Controls.Add(lblArbTitel);
            pnlBedragen.Controls.Add(lblMatTitel);
            pnlBedragen.Controls.Add(lblTotTitel);
            pnlBedragen.Controls.Add(pnlLijn);
            pnlBedragen.Controls.Add(lblTotBedrag);
            pnlBedragen.Controls.Add(lblArbBedrag);
            pnlBedragen.Controls.Add(lblMatBedrag);
            pnlBedragen.Location = new Point(410, 4);
            pnlBedragen.Name = f.tp(34287);
            pnlBedragen.Size = new Size(207, 94);
            pnlBedragen.TabIndex = 198;

            lblArbTitel.Location = new Point(3, 32);
            lblArbTitel.Name = f.tp(36637);
            lblArbTitel.Size = new Size(92, 13);
            lblArbTitel.TabIndex = 202;
            lblArbTitel.Text = f.tp(34322);

            lblMatTitel.Location = new Point(3, 8);
            lblMatTitel.Name = f.tp(36806);
            lblMatTitel.Size = new Size(92, 13);
            lblMatTitel.TabIndex = 201;
            lblMatTitel.Text = f.tp(34391);

            lblTotTitel.Location = new Point(3, 61);
            lblTotTitel.Name = f.tp(36852);
            lblTotTitel.Size = new Size(92, 13);
            lblTotTitel.TabIndex = 200;
            lblTotTitel.Text = f.tp(42673);

            pnlLijn.BorderStyle = BorderStyle.FixedSingle;
            pnlLijn.Location = new Point(68, 51);
            pnlLijn.Name = f.tp(38803);
            pnlLijn.Size = new Size(125, 1);
            pnlLijn.TabIndex = 199;

            lblTotBedrag.Location = new Point(138, 61);
            lblTotBedrag.Name = f.tp(42671);
            lblTotBedrag.Size = new Size(55, 13);
            lblTotBedrag.TabIndex = 196;
            lblTotBedrag.Text = f.tp(42671);
            lblTotBedrag.TextAlign = ContentAlignment.TopRight;

            lblArbBedrag.Location = new Point(138, 32);
            lblArbBedrag.Name = f.tp(42327);
            lblArbBedrag.Size = new Size(55, 13);
            lblArbBedrag.TabIndex = 195;
            lblArbBedrag.Text = f.tp(42327);
            lblArbBedrag.TextAlign = ContentAlignment.TopRight;

            lblMatBedrag.Location = new Point(138, 8);
            lblMatBedrag.Name = f.tp(42335);
            lblMatBedrag.Size = new Size(55, 13);
            lblMatBedrag.TabIndex = 194;
            lblMatBedrag.Text = f.tp(42335);
            lblMatBedrag.TextAlign = ContentAlignment.TopRight;
            lblMatBedrag.TextChanged += new EventHandler(lblMatBedrag_TextChanged);

            btnVolgende.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVolgende.Location = new Point(648, 319);
            btnVolgende.Name = f.tp(42311);
            btnVolgende.Size = new Size(21, 23);
            btnVolgende.TabIndex = 200;
            btnVolgende.Text = f.tp(32898);
            btnVolgende.UseVisualStyleBackColor = true;
            btnVolgende.Visible = false;
            btnVolgende.Click += new EventHandler(subVolgende);

            lblWe.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblWe.Font = new Font(f.tp(34280), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWe.ForeColor = Color.Blue;
            lblWe.Location = new Point(12, 345);
            lblWe.Name = f.tp(42319);
            lblWe.Size = new Size(702, 22);
            lblWe.TabIndex = 201;
            lblWe.Text = f.tp(42319);
            lblWe.TextAlign = ContentAlignment.TopCenter;

            errorCheckBox.ContainerControl = this;
            errorCheckBox.RightToLeft = true;

            imageList.ImageStream = (ImageListStreamer)resources.GetObject(f.tp(42357));
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, f.tp(42340));
            imageList.Images.SetKeyName(1, f.tp(42271));

            errorInfo.ContainerControl = this;
            errorInfo.Icon = (Icon)resources.GetObject(f.tp(42251));
            errorInfo.RightToLeft = true;

            btnVorige.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVorige.Image = Properties.Resources.xv;
            btnVorige.Location = new Point(678, 319);
            btnVorige.Name = f.tp(42289);
            btnVorige.Size = new Size(21, 23);
            btnVorige.TabIndex = 199;
            btnVorige.UseVisualStyleBackColor = true;
            btnVorige.Visible = false;
            btnVorige.Click += new EventHandler(subVorige);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(726, 367);
            Controls.Add(btnAfwijk);
            Controls.Add(cmUitdl);
            Controls.Add(btnUpdate);
            Controls.Add(btnExtra);
            Controls.Add(btnN);
            Controls.Add(btnP);
            Controls.Add(lblWe);
            Controls.Add(btnVolgende);
            Controls.Add(btnVorige);
            Controls.Add(pnlBedragen);
            Controls.Add(cmBestdl);
            Controls.Add(btnNieuw);
            Controls.Add(btnNext);
            Controls.Add(pnlKostUur);
            Controls.Add(btnLeeg);
            Controls.Add(btnSql);
            Controls.Add(tbSql);
            Controls.Add(txtProject);
            Controls.Add(txtGroep);
            Controls.Add(txtCTrans);
            Controls.Add(txtRed);
            Controls.Add(txtIllustratie);
            Controls.Add(txtLocatie);
            Controls.Add(txtWG);
            Controls.Add(txtCGstatus);
            Controls.Add(txtFase);
            Controls.Add(txtMarkt);
            Controls.Add(txtKoppel);
            Controls.Add(txtVolg);
            Controls.Add(cmGrp0);
            Controls.Add(cmGrp2);
            Controls.Add(cmGrp3);
            Controls.Add(cmGrp4);
            Controls.Add(cmGrp5);
            Controls.Add(cmGrp6);
            Controls.Add(cmGrp7);
            Controls.Add(cmGrp8);
            Controls.Add(cmGrp9);
            Controls.Add(cmRed);
            Controls.Add(cmLeidTabel);
            Controls.Add(cmGrp1);
            Controls.Add(txtVkantekst);
            Controls.Add(txtAantal);
            Controls.Add(txtEenheid);
            Controls.Add(txtMateriaal);
            Controls.Add(lblTekst);
            Controls.Add(txtCBvakextern);
            Controls.Add(txtVakintern);
            Controls.Add(lblIllustratie);
            Controls.Add(lblLocatie);
            Controls.Add(lblWG);
            Controls.Add(lblCGstatus);
            Controls.Add(lblFase);
            Controls.Add(lblMarkt);
            Controls.Add(lblKoppel);
            Controls.Add(lblVrij);
            Controls.Add(lblProject);
            Controls.Add(lblGroep);
            Controls.Add(lblCTrans);
            Controls.Add(lblRed);
            Controls.Add(lblUurloon);
            Controls.Add(lblAantal);
            Controls.Add(lblEenheid);
            Controls.Add(lblMateriaal);
            Controls.Add(lblVkantekst);
            Font = new Font(f.tp(34280), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject(f.tp(34207));
            MinimumSize = new Size(648, 371);
            Name = f.tp(42297);
            StartPosition = FormStartPosition.CenterParent;
            Text = f.tp(42280);
            FormClosing += new FormClosingEventHandler(maatregel_wijzig_FormClosing);
            Load += new EventHandler(maatregel_wijzig_Load);
            ((ISupportInitialize)btnN).EndInit();
            ((ISupportInitialize)btnP).EndInit();
            pnlKostUur.ResumeLayout(false);
            pnlBedragen.ResumeLayout(false);
            ((ISupportInitialize)errorCheckBox).EndInit();
            ((ISupportInitialize)errorInfo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo item holding a display text and a value. ComboBox shows ToString, which is cdText,
        /// while the matching code compares cdValue.
        /// </summary>
        private class cbox
        {
            public string cdText;
            public string cdValue;

            public cbox(string text, string value)
            {
                cdText = text;
                cdValue = value;
            }

            public override string ToString()
            {
                return cdText;
            }
        }

    }
}
