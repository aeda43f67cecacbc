/*
 * Gates a price-indexing dialog behind a password, then scales stored prices of the listed entries
 * by up to three percentages and writes the results back. The caller must set qlb, bListView,
 * cIndexering, iPrijsKolom, sPass and sDateFor before showing the form. Load copies the saved
 * percentages and mode from cIndexering, and FormClosing writes them back. After a correct
 * password, run_update turns the three texts into multipliers kept in fields. updatedatabase reads
 * those fields to recompute child and header rows, sends every update command in one batch, and
 * then refreshes the price column of the matching list items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace vallelix
{
    public class indexeren : Form
    {
        /// <summary>
        /// Each flag is paired with the multiplier below it; run_update sets both and
        /// updatedatabase reads them, applying a category only while its flag is true. A run
        /// reassigns all six, because a failed parse yields 0 and that clears the flag.
        /// </summary>
        private bool blnMateriaal;
        private bool blnOnderaannemer;
        private bool blnStelpost;
        private double dblMateriaal;
        private double dblOnderaannemer;
        private double dblStelpost;
        /// <summary>
        /// Counts wrong-password attempts since the last correct one; cmdOK_Clicked closes the form
        /// when it reaches 3.
        /// </summary>
        private int intCount;
        private IContainer components;
        private Label label1;
        private Label lblFormule;
        private Label lblProcen;
        private Button cmdIndexeren;
        private ProgressBar progressBar1;
        private Label lblStatus;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox txtPassword;
        private Button cmdOK;
        private Button cmdCancel;
        private ToolTip ToolTipControl;
        private Label label11;
        private DateTimePicker DateTimePicker1;
        private Panel pnlCheck;
        private Label label10;
        private Label label9;
        private Label label8;
        private RadioButton radioButtonAfslag;
        private RadioButton radioButtonPercentage;
        private ErrorProvider epScan;
        private TextBox txtCalculatie;
        private TextBox txtLevOnd;
        private TextBox txtStelposten;
        private vallelix.commands.sqlcommands sqlcmd;
        private ComponentOwl.BetterListView.BetterListView lvStd;
        private commands.sqlcommands.clIndexering Indexering;
        /// <summary>
        /// Index of the list-view subitem that shows the price; updatedatabase writes the new
        /// prices into this column.
        /// </summary>
        private int iPrijs;

        public string sConnection = "";
        public string sKlant = "";
        /// <summary>
        /// The typed password must equal this exactly before the indexing controls are shown.
        /// </summary>
        public string sPass = "";
        /// <summary>
        /// If its first three characters are "USA", the price date is written month/day/year,
        /// otherwise day/month/year. It must hold at least three characters, because updatedatabase
        /// calls Substring(0, 3) on it.
        /// </summary>
        public string sDateFor = "";

        public indexeren()
        {
            InitializeComponent();
        }

        /// <summary>
        /// updatedatabase uses this for both queries and the batched updates, so it must be set
        /// before indexing runs.
        /// </summary>
        public commands.sqlcommands qlb
        {
            get { return this.sqlcmd; }
            set { this.sqlcmd = value; }
        }

        /// <summary>
        /// The item Tags are the row keys to index. The selection decides whether all items or only
        /// the selected ones are processed.
        /// </summary>
        public ComponentOwl.BetterListView.BetterListView bListView
        {
            get { return this.lvStd; }
            set { this.lvStd = value; }
        }

        /// <summary>
        /// Load dereferences this, so it must be set before the form is shown; FormClosing writes
        /// the current mode and valid texts back into it.
        /// </summary>
        public commands.sqlcommands.clIndexering cIndexering
        {
            get { return this.Indexering; }
            set { this.Indexering = value; }
        }

        public int iPrijsKolom
        {
            get { return this.iPrijs; }
            set { this.iPrijs = value; }
        }

        /// <summary>
        /// Height 100 leaves only the password row visible until cmdOK_Clicked enlarges the form.
        /// The stored flag is inverted relative to the radio buttons: bPercentage false checks
        /// radioButtonPercentage, while true keeps the designer default radioButtonAfslag.
        /// </summary>
        private void indexeren_Load(object sender, EventArgs e)
        {
            this.Height = 100;
            if (!cIndexering.bPercentage)
            {
                radioButtonPercentage.Checked = true;
            }
            txtCalculatie.Text = cIndexering.sMateriaal;
            txtLevOnd.Text = cIndexering.sOnderaannemer;
            txtStelposten.Text = cIndexering.sStelpost;
        }

        /// <summary>
        /// Handler of cmdIndexeren: converts the three texts into multipliers and asks for
        /// confirmation when the first run's texts are entered again. It then calls updatedatabase.
        /// txtCalculatie feeds dblMateriaal, txtLevOnd feeds dblOnderaannemer and txtStelposten
        /// feeds dblStelpost.
        /// </summary>
        private void run_update(object sender, EventArgs e)
        {
            if (double.TryParse(txtCalculatie.Text, out dblMateriaal))
            {
                blnMateriaal = true;
                dblMateriaal = (dblMateriaal / 100) + 1;
            }
            if (double.TryParse(txtLevOnd.Text, out dblOnderaannemer))
            {
                blnOnderaannemer = true;
                dblOnderaannemer = (dblOnderaannemer / 100) + 1;
            }
            if (double.TryParse(txtStelposten.Text, out dblStelpost))
            {
                blnStelpost = true;
                dblStelpost = (dblStelpost / 100) + 1;
            }
            if (radioButtonPercentage.Checked)
            {
                if (double.TryParse(txtCalculatie.Text, out dblMateriaal))
                {
                    blnMateriaal = true;
                }
                if (double.TryParse(txtLevOnd.Text, out dblOnderaannemer))
                {
                    blnOnderaannemer = true;
                }
                if (double.TryParse(txtStelposten.Text, out dblStelpost))
                {
                    blnStelpost = true;
                }
            }
            else
            {
                // In surcharge/discount mode a positive p gives 1 + p/100 (10 gives 1.10), a
                // negative one (100 + p)/100 (-10 gives 0.90), and 0 gives 1.00, which leaves
                // prices unchanged.
                if (double.TryParse(txtCalculatie.Text, out dblMateriaal))
                {
                    blnMateriaal = true;
                    if (dblMateriaal > 0)
                    {
                        dblMateriaal = (dblMateriaal / 100) + 1;
                    }
                    else
                    {
                        dblMateriaal = (100 + dblMateriaal) / 100;
                    }
                }
                if (double.TryParse(txtLevOnd.Text, out dblOnderaannemer))
                {
                    blnOnderaannemer = true;
                    if (dblOnderaannemer > 0)
                    {
                        dblOnderaannemer = (dblOnderaannemer / 100) + 1;
                    }
                    else
                    {
                        dblOnderaannemer = (100 + dblOnderaannemer) / 100;
                    }
                }
                if (double.TryParse(txtStelposten.Text, out dblStelpost))
                {
                    blnStelpost = true;
                    if (dblStelpost > 0)
                    {
                        dblStelpost = (dblStelpost / 100) + 1;
                    }
                    else
                    {
                        dblStelpost = (100 + dblStelpost) / 100;
                    }
                }
            }
            // A factor of 0 comes from an empty or unparsable box, from 0 in the percentage mode,
            // or from -100 in the other mode. Each of these disables its category, so
            // updatedatabase leaves it out.
            if (dblMateriaal == 0)
            {
                blnMateriaal = false;
            }
            if (dblOnderaannemer == 0)
            {
                blnOnderaannemer = false;
            }
            if (dblStelpost == 0)
            {
                blnStelpost = false;
            }
            // The Tags hold the texts of the first run, since they are assigned only while null.
            // Re-entering exactly those texts prompts, and No cancels before anything is written.
            if (txtCalculatie.Tag != null)
            {
                bool blnGelijk = false;
                if (txtCalculatie.Tag.ToString() == txtCalculatie.Text
                   && txtLevOnd.Tag.ToString() == txtLevOnd.Text
                   && txtStelposten.Tag.ToString() == txtStelposten.Text)
                {
                    blnGelijk = true;
                }
                if (blnGelijk)
                {
                    if (MessageBox.Show(globalsblv.getText(38825), globalsblv.getText(38507), MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }
            updatedatabase();
            // The Tags are filled after updatedatabase returns, including when it stopped early
            // because no rows were found.
            if (txtCalculatie.Tag == null)
            {
                txtCalculatie.Tag = txtCalculatie.Text;
            }
            if (txtLevOnd.Tag == null)
            {
                txtLevOnd.Tag = txtLevOnd.Text;
            }
            if (txtStelposten.Tag == null)
            {
                txtStelposten.Tag = txtStelposten.Text;
            }
        }

        /// <summary>
        /// Works in three passes: collect the keys, build one update command per changed row
        /// without touching the database, then execute all commands together and copy the new
        /// header prices into the list. The progress bar and status label are refreshed by hand
        /// because the whole loop runs on the UI thread.
        /// </summary>
        private void updatedatabase()
        {
            string sDatum;
            // Day and month are not zero-padded, so the date text has no fixed width.
            if (this.sDateFor.Substring(0, 3) == "USA")
            {
                sDatum = DateTimePicker1.Value.Month.ToString() + "/" + DateTimePicker1.Value.Day.ToString() + "/" + DateTimePicker1.Value.Year.ToString();
            }
            else
            {
                sDatum = DateTimePicker1.Value.Day.ToString() + "/" + DateTimePicker1.Value.Month.ToString() + "/" + DateTimePicker1.Value.Year.ToString();
            }
            double dblSumPrijs = 0;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            lblStatus.Text = globalsblv.getText(38431);
            lblStatus.Refresh();
            List<string> ids = new List<string>();
            // Fewer than two selected items, including exactly one, means every item in the list
            // is indexed; the list refresh and cmdOK_Clicked apply the same rule. Every processed
            // item needs a non-null Tag, since ToString is called on it.
            if (this.lvStd.SelectedItems.Count < 2)
            {
                progressBar1.Value = 0;
                progressBar1.Maximum = this.lvStd.Items.Count;
                for (int i = 0; i < this.lvStd.Items.Count; i++)
                {
                    ids.Add(this.lvStd.Items[i].Tag.ToString());
                    progressBar1.Value = progressBar1.Value + 1;
                    progressBar1.Refresh();
                }
            }
            else
            {
                progressBar1.Value = 0;
                progressBar1.Maximum = this.lvStd.SelectedItems.Count;
                for (int i = 0; i < this.lvStd.SelectedItems.Count; i++)
                {
                    ids.Add(this.lvStd.SelectedItems[i].Tag.ToString());
                    progressBar1.Value = progressBar1.Value + 1;
                    progressBar1.Refresh();
                }
            }
            List<string> cmds = new List<string>();
            // These are header rows for the collected keys. Mids and Mprices are parallel lists:
            // the new price for key Mids[i] is Mprices[i].
            DataTable dt1 = sqlcmd._GetM218(ids);
            List<string> Mids = new List<string>();             // voor identificatie van subtotalen en bijbehorende array index van nieuwe prijs
            List<string> Mprices = new List<string>();          // nieuwe prijzen door Mids
            // With no header rows, the status and cursor are reset and nothing is written.
            if (dt1.Rows.Count == 0)
            {
                MessageBox.Show(globalsblv.getText(38400), globalsblv.getText(34622));
                lblStatus.Text = globalsblv.getText(38457);
                lblStatus.Refresh();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            progressBar1.Value = 0;
            progressBar1.Maximum = dt1.Rows.Count;
            lblStatus.Text = globalsblv.getText(38434);
            lblStatus.Refresh();
            foreach (DataRow dataRow in dt1.Rows)
            {
                progressBar1.Value = progressBar1.Value + 1;
                progressBar1.Refresh();
                dblSumPrijs = 0;
                double cost_calc = 0, cost_subt = 0;
                // An unparsable sumprijs stays 0.
                double.TryParse(dataRow["sumprijs"].ToString(), out dblSumPrijs);
                // Fetches the child lines of this header, selected by its four key columns.
                DataTable dt2 = sqlcmd._GetM250(dataRow["entrepriseid"].ToString(), dataRow["versionid"].ToString(), dataRow["blockid"].ToString(), dataRow["RUBRIEKSID"].ToString());
                if (dt2.Rows.Count > 0)
                {
                    double dblsubtotaal = 0;
                    foreach (DataRow dataRow2 in dt2.Rows)
                    {
                        // cost_subt sums the old prices of the Vast lines so they can be compared
                        // with the stored header total further down.
                        if (dataRow2["post_soort"].ToString() == "Vast")
                        {
                            if (double.TryParse(dataRow2["opm_prijzen"].ToString(), out dblsubtotaal))
                            {
                                cost_subt += dblsubtotaal;
                            }
                        }
                        // The new line price is norm times the scaled cst_indexmat1, plus norm
                        // times the scaled cst_indexmat, plus the scaled cst_indexaan. Each scaled
                        // value is rounded to 2 decimals and added only when its category is
                        // enabled. A disabled category adds nothing to the price, while its column
                        // is written back at its old value. Example with dblMateriaal 1.10: norm 2
                        // and cst_indexmat1 12.50 give 13.75 and add 27.50.
                        double dblprijs = 0, dblnorm = 0, dblcst_indexaan = 0, dblcst_indexmat = 0, dblcst_indexmat1 = 0;
                        double.TryParse(dataRow2["norm"].ToString(), out dblnorm);
                        double.TryParse(dataRow2["cst_indexmat1"].ToString(), out dblcst_indexmat1);
                        double.TryParse(dataRow2["cst_indexmat"].ToString(), out dblcst_indexmat);
                        double.TryParse(dataRow2["cst_indexaan"].ToString(), out dblcst_indexaan);
                        if (blnMateriaal)
                        {
                            dblcst_indexmat1 = System.Math.Round(dblcst_indexmat1 * dblMateriaal, 2);
                            dblprijs += dblnorm * dblcst_indexmat1;
                        }
                        if (blnOnderaannemer)
                        {
                            dblcst_indexmat = System.Math.Round(dblcst_indexmat * dblOnderaannemer, 2);
                            dblprijs += dblnorm * dblcst_indexmat;
                        }
                        if (blnStelpost)
                        {
                            dblcst_indexaan = System.Math.Round(dblcst_indexaan * dblStelpost, 2);
                            dblprijs += dblcst_indexaan;
                        }
                        // Values are stored as text, formatted with the format string returned by
                        // getText(36210).
                        dataRow2["cst_indexmat1"] = dblcst_indexmat1.ToString(globalsblv.getText(36210));
                        dataRow2["cst_indexmat"] = dblcst_indexmat.ToString(globalsblv.getText(36210));
                        dataRow2["cst_indexaan"] = dblcst_indexaan.ToString(globalsblv.getText(36210));
                        dataRow2["opm_prijzen"] = dblprijs.ToString(globalsblv.getText(36210));
                        if (dataRow2["post_soort"].ToString() == "Vast")
                        {
                            cost_calc += dblprijs;
                        }
                        // Every child line gets an update command, whether or not its header is
                        // updated below.
                        cmds.Add(sqlcmd._UpdateM250(dataRow2));
                    }
                    // The header is updated only when its stored total exactly equals the old sum
                    // of its Vast lines (a plain double comparison). Otherwise the child lines are
                    // still rewritten, but the header and its list price keep their old values.
                    if (cost_subt == dblSumPrijs)
                    {
                        dataRow["SumPrijs"] = cost_calc;
                        dataRow["DatPrijs"] = sDatum;
                        cmds.Add(sqlcmd._UpdateM218(dataRow));
                        // The key is the four ids trimmed and joined with '|'; it must equal a
                        // list item's Tag for the refresh below to find it.
                        Mids.Add(dataRow["entrepriseid"].ToString().Trim() + "|" + dataRow["versionid"].ToString().Trim() + "|" + dataRow["blockid"].ToString().Trim() + "|" + dataRow["RUBRIEKSID"].ToString().Trim());
                        Mprices.Add(cost_calc.ToString(globalsblv.getText(36210)).Trim());
                    }
                }
                else if (blnMateriaal)
                {
                    // A header without child lines is scaled directly, using only the dblMateriaal
                    // factor, e.g. 250.00 × 1.10 gives 275.00. When that category is off, the
                    // header is left alone.
                    dblSumPrijs = System.Math.Round(dblSumPrijs * dblMateriaal, 2);
                    dataRow["SumPrijs"] = dblSumPrijs;
                    dataRow["DatPrijs"] = sDatum;
                    cmds.Add(sqlcmd._UpdateM218(dataRow));
                    Mids.Add(dataRow["entrepriseid"].ToString().Trim() + "|" + dataRow["versionid"].ToString().Trim() + "|" + dataRow["blockid"].ToString().Trim() + "|" + dataRow["RUBRIEKSID"].ToString().Trim());
                    Mprices.Add(dblSumPrijs.ToString(globalsblv.getText(36210)).Trim());
                }
            }
            lblStatus.Text = globalsblv.getText(38610);
            lblStatus.Refresh();
            // All updates run here in one call, after every row has been computed; no row is
            // written before this point.
            sqlcmd._ExecuteCommands(cmds);
            progressBar1.Value = 0;
            this.lvStd.BeginUpdate();
            // The same selection rule as when the keys were collected, so the items refreshed are
            // the items indexed. Items whose header was skipped are not found in Mids and keep
            // their text.
            if (this.lvStd.SelectedItems.Count > 1)
            {
                foreach (ComponentOwl.BetterListView.BetterListViewItem lvwItem in this.lvStd.SelectedItems)
                {
                    int i = Mids.IndexOf(lvwItem.Tag.ToString());
                    if (i >= 0)
                    {
                        // The subitem at iPrijs must exist on every matched item.
                        lvwItem.SubItems[iPrijs].Text = Mprices[i];
                        lvwItem.SubItems[iPrijs].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
                    }
                }
            }
            else
            {
                foreach (ComponentOwl.BetterListView.BetterListViewItem lvwItem in this.lvStd.Items)
                {
                    int i = Mids.IndexOf(lvwItem.Tag.ToString());
                    if (i >= 0)
                    {
                        lvwItem.SubItems[iPrijs].Text = Mprices[i];
                        lvwItem.SubItems[iPrijs].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
                    }
                }
            }
            lblStatus.Text = globalsblv.getText(38457);
            lblStatus.Refresh();
            this.lvStd.EndUpdate();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            MessageBox.Show(globalsblv.getText(38595), globalsblv.getText(34622));
        }

        private void cmdCancel_Clicked(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The attempt counter rises before the comparison and is reset on success, so only three
        /// wrong entries in a row close the form. On success the form is enlarged to show the
        /// inputs and pnlCheck. The message then reports how many entries will be indexed under the
        /// fewer-than-two-selected rule.
        /// </summary>
        private void cmdOK_Clicked(object sender, EventArgs e)
        {
            this.intCount = this.intCount + 1;
            if (txtPassword.Text == this.sPass)
            {
                this.Height = 390;
                this.intCount = 0;
                this.txtCalculatie.Focus();
                this.pnlCheck.Visible = true;
                int i = this.lvStd.SelectedItems.Count;
                if (i < 2)
                {
                    i = this.lvStd.Items.Count;
                }
                MessageBox.Show(globalsblv.getText(38628) + i.ToString() + globalsblv.getText(38556), globalsblv.getText(38537));
            }
            if (this.intCount == 3)
            {
                MessageBox.Show(globalsblv.getText(38588), globalsblv.getText(38571));
                Close();
            }
        }

        /// <summary>
        /// Enter in the password box acts as the OK button; cmdOK_Clicked does not read its
        /// arguments, so null is passed.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdOK_Clicked(null, null);
            }
        }

        /// <summary>
        /// Lets through digits, comma, period, backspace, minus and plus, and swallows every other
        /// character by setting Handled. A period additionally triggers SendKeys with the text from
        /// getText(36440). Characters are checked one at a time, so text like "1-2" can still be
        /// typed; fieldValidate flags it when the box loses focus.
        /// </summary>
        private void KeyPressCheckNumeric(object sender, KeyPressEventArgs e)
        {
            bool blnWeigeren = true;
            if (char.IsNumber(e.KeyChar))
            {
                blnWeigeren = false;
            }
            if (e.KeyChar == ',')
            {
                blnWeigeren = false;
            }
            if (e.KeyChar == '\b')
            {
                blnWeigeren = false;
            }
            if (e.KeyChar == '.')
            {
                blnWeigeren = false;
                System.Windows.Forms.SendKeys.Send(globalsblv.getText(36440));
            }
            if (e.KeyChar == '-')
            {
                blnWeigeren = false;
            }
            if (e.KeyChar == '+')
            {
                blnWeigeren = false;
            }
            e.Handled = blnWeigeren;
        }

        /// <summary>
        /// Runs when any of the three boxes loses focus. An empty box is valid, but non-empty text
        /// must parse as a double. While radioButtonAfslag is checked, a value of 100 or more is
        /// also flagged. cmdIndexeren is then enabled only when none of the three boxes shows an
        /// error and at least one holds text.
        /// </summary>
        private void fieldValidate(object sender, EventArgs e)
        {
            TextBox txtTemp = sender as TextBox;
            epScan.SetError(txtTemp, "");
            if (txtTemp.Text.Trim() != "")
            {
                double dbl = 0;
                bool blnGetal = double.TryParse(txtTemp.Text, out dbl);
                if (!blnGetal)
                {
                    epScan.SetError(txtTemp, globalsblv.getText(38227));
                    txtTemp.Focus();
                }
                if (dbl >= 100 && radioButtonAfslag.Checked)
                {
                    epScan.SetError(txtTemp, globalsblv.getText(38210));
                    txtTemp.Focus();
                }
            }
            bool blnCheck = true;
            if (epScan.GetError(txtCalculatie) != "")
            {
                blnCheck = false;
            }
            if (epScan.GetError(txtLevOnd) != "")
            {
                blnCheck = false;
            }
            if (epScan.GetError(txtStelposten) != "")
            {
                blnCheck = false;
            }
            if (blnCheck)
            {
                if (txtStelposten.Text.Trim() + txtLevOnd.Text.Trim() + txtCalculatie.Text.Trim() == "")
                {
                    blnCheck = false;
                }
            }
            this.cmdIndexeren.Enabled = blnCheck;
        }

        /// <summary>
        /// The % labels are shown only while radioButtonAfslag is checked.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            bool blnTonen = true;
            if (this.radioButtonPercentage.Checked)
            {
                blnTonen = false;
            }
            this.Label3.Visible = this.Label4.Visible = this.Label5.Visible = blnTonen;
        }

        /// <summary>
        /// Saves the mode with the same inversion Load reads: percentage checked stores false. Each
        /// text is saved only if its box shows no error, so a flagged value leaves the previously
        /// stored one in place.
        /// </summary>
        private void indexeren_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (radioButtonPercentage.Checked)
            {
                cIndexering.bPercentage = false;
            }
            else
            {
                cIndexering.bPercentage = true;
            }
            if (epScan.GetError(txtCalculatie) == "")
            {
                cIndexering.sMateriaal = txtCalculatie.Text;
            }
            if (epScan.GetError(txtLevOnd) == "")
            {
                cIndexering.sOnderaannemer = txtLevOnd.Text;
            }
            if (epScan.GetError(txtStelposten) == "")
            {
                cIndexering.sStelpost = txtStelposten.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three input boxes share KeyPressCheckNumeric and fieldValidate. cmdIndexeren starts
        /// disabled inside the hidden pnlCheck, and radioButtonAfslag starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(indexeren));
            this.txtCalculatie = new TextBox();
            this.label1 = new Label();
            this.lblFormule = new Label();
            this.lblProcen = new Label();
            this.cmdIndexeren = new Button();
            this.txtLevOnd = new TextBox();
            this.txtStelposten = new TextBox();
            this.progressBar1 = new ProgressBar();
            this.lblStatus = new Label();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.radioButtonAfslag = new RadioButton();
            this.radioButtonPercentage = new RadioButton();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.DateTimePicker1 = new DateTimePicker();
            this.label11 = new Label();
            this.label2 = new Label();
            this.txtPassword = new TextBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.ToolTipControl = new ToolTip(this.components);
            this.pnlCheck = new Panel();
            this.epScan = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epScan)).BeginInit();
            this.SuspendLayout();
            this.txtCalculatie.Location = new System.Drawing.Point(114, 88);
            this.txtCalculatie.Name = "txtCalculatie";
            this.txtCalculatie.Size = new System.Drawing.Size(52, 22);
            this.txtCalculatie.TabIndex = 2;
            this.txtCalculatie.KeyPress += new KeyPressEventHandler(this.KeyPressCheckNumeric);
            this.txtCalculatie.Leave += new System.EventHandler(this.fieldValidate);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Calculatie";
            this.lblFormule.AutoSize = true;
            this.lblFormule.ForeColor = System.Drawing.Color.Black;
            this.lblFormule.Location = new System.Drawing.Point(6, 117);
            this.lblFormule.Name = "lblFormule";
            this.lblFormule.Size = new System.Drawing.Size(91, 13);
            this.lblFormule.TabIndex = 5;
            this.lblFormule.Text = "Lev. cosnt medew.";
            this.lblProcen.AutoSize = true;
            this.lblProcen.ForeColor = System.Drawing.Color.Black;
            this.lblProcen.Location = new System.Drawing.Point(6, 143);
            this.lblProcen.Name = "lblProcen";
            this.lblProcen.Size = new System.Drawing.Size(49, 13);
            this.lblProcen.TabIndex = 6;
            this.lblProcen.Text = "Stelpost";
            this.cmdIndexeren.Enabled = false;
            this.cmdIndexeren.ForeColor = System.Drawing.Color.Black;
            this.cmdIndexeren.Image = (Image)vallelix.Properties.Resources.xp;
            this.cmdIndexeren.Location = new System.Drawing.Point(257, 12);
            this.cmdIndexeren.Name = "cmdIndexeren";
            this.cmdIndexeren.Size = new System.Drawing.Size(29, 23);
            this.cmdIndexeren.TabIndex = 0;
            this.cmdIndexeren.UseVisualStyleBackColor = true;
            this.cmdIndexeren.Click += new System.EventHandler(this.run_update);
            this.txtLevOnd.Location = new System.Drawing.Point(114, 114);
            this.txtLevOnd.Name = "txtLevOnd";
            this.txtLevOnd.Size = new System.Drawing.Size(52, 22);
            this.txtLevOnd.TabIndex = 3;
            this.txtLevOnd.KeyPress += new KeyPressEventHandler(this.KeyPressCheckNumeric);
            this.txtLevOnd.Leave += new System.EventHandler(this.fieldValidate);
            this.txtStelposten.Location = new System.Drawing.Point(114, 140);
            this.txtStelposten.Name = "txtStelposten";
            this.txtStelposten.Size = new System.Drawing.Size(52, 22);
            this.txtStelposten.TabIndex = 4;
            this.txtStelposten.KeyPress += new KeyPressEventHandler(this.KeyPressCheckNumeric);
            this.txtStelposten.Leave += new System.EventHandler(this.fieldValidate);
            this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.Location = new System.Drawing.Point(93, 176);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(183, 10);
            this.progressBar1.TabIndex = 11;
            this.lblStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(6, 173);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "Gereed";
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(172, 91);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(16, 13);
            this.Label3.TabIndex = 14;
            this.Label3.Text = "%";
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(172, 117);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(16, 13);
            this.Label4.TabIndex = 15;
            this.Label4.Text = "%";
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(172, 143);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(16, 13);
            this.Label5.TabIndex = 16;
            this.Label5.Text = "%";
            this.groupBox1.Controls.Add(this.radioButtonAfslag);
            this.groupBox1.Controls.Add(this.radioButtonPercentage);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.DateTimePicker1);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.Label4);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.txtCalculatie);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblFormule);
            this.groupBox1.Controls.Add(this.lblProcen);
            this.groupBox1.Controls.Add(this.txtStelposten);
            this.groupBox1.Controls.Add(this.txtLevOnd);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 197);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.radioButtonAfslag.AutoSize = true;
            this.radioButtonAfslag.Checked = true;
            this.radioButtonAfslag.Location = new System.Drawing.Point(9, 20);
            this.radioButtonAfslag.Name = "radioButtonAfslag";
            this.radioButtonAfslag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonAfslag.Size = new System.Drawing.Size(82, 17);
            this.radioButtonAfslag.TabIndex = 0;
            this.radioButtonAfslag.TabStop = true;
            this.radioButtonAfslag.Text = "Leg uit a.s.b.";
            this.radioButtonAfslag.UseVisualStyleBackColor = true;
            this.radioButtonAfslag.CheckedChanged += new System.EventHandler(this.Check_CheckedChanged);
            this.radioButtonPercentage.AutoSize = true;
            this.radioButtonPercentage.Location = new System.Drawing.Point(34, 43);
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonPercentage.Size = new System.Drawing.Size(57, 17);
            this.radioButtonPercentage.TabIndex = 31;
            this.radioButtonPercentage.Text = "Plus %";
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.Check_CheckedChanged);
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(201, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "(0.00%)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(201, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "(0.00%)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(202, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "(10.00%)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker1.Location = new System.Drawing.Point(153, 41);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new System.Drawing.Size(122, 22);
            this.DateTimePicker1.TabIndex = 1;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(228, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "datum :";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Geef a.u.b. ww";
            this.txtPassword.Location = new System.Drawing.Point(96, 16);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(100, 22);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            this.cmdOK.Image = (Image)vallelix.Properties.Resources.xp;
            this.cmdOK.Location = new System.Drawing.Point(216, 14);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(29, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Clicked);
            this.cmdCancel.Image = (Image)vallelix.Properties.Resources.xq;
            this.cmdCancel.Location = new System.Drawing.Point(251, 14);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(29, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Clicked);
            this.pnlCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCheck.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheck.Controls.Add(this.cmdIndexeren);
            this.pnlCheck.Location = new System.Drawing.Point(-1, 267);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(313, 55);
            this.pnlCheck.TabIndex = 29;
            this.pnlCheck.Visible = false;
            this.epScan.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(310, 321);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(326, 360);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(326, 100);
            this.Name = "indexeren";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Indexeren";
            this.FormClosing += new FormClosingEventHandler(this.indexeren_FormClosing);
            this.Load += new System.EventHandler(this.indexeren_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epScan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
