/*
 * The caller fills dsSet, the two texts, sUurloon and bStatus before showing the form, since Load
 * reads them once to fill the labels, bind the grid and set its edit rights. OK commits the open
 * edit, totals two columns through Som and closes; the caller then reads bOK and the totals.
 */
namespace vallelix
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The part calculation of one rule: its rows (first table of dsSet), with the rule's texts and hourly
    /// wage above them. OK sets bOK and hands back the rows in dsSet and their totals: dBrMat the sum of
    /// Ssaldo and dTotaalUren the sum of Tsaldo, the columns deelcalculatie_doorvoeren reads. When bStatus
    /// is false the rows can only be viewed and OK stays disabled; Cancel leaves bOK false.
    /// </summary>
    public class deelcalculatie : System.Windows.Forms.Form
    {
        public DataSet dsSet;
        public string sUurloon = "";
        public string sTekst1 = "";
        public string sTekst2 = "";
        public bool bStatus = true;
        public bool bOK = false;
        public double dBrMat = 0d;
        public double dTotaalUren = 0d;
        private Label lblTekst1;
        private Label lblTekst2;
        private Label lblUurloon;
        private DataGridView gridDeel;
        private Button btnOK;
        private Button btnCancel;

        public deelcalculatie()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTekst1 = new Label();
            lblTekst2 = new Label();
            lblUurloon = new Label();
            gridDeel = new DataGridView();
            btnOK = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(gridDeel)).BeginInit();
            SuspendLayout();
            lblTekst1.Location = new Point(12, 9);
            lblTekst1.Name = "lblTekst1";
            lblTekst1.Size = new Size(560, 18);
            lblTekst2.Location = new Point(12, 27);
            lblTekst2.Name = "lblTekst2";
            lblTekst2.Size = new Size(460, 18);
            lblUurloon.Location = new Point(478, 27);
            lblUurloon.Name = "lblUurloon";
            lblUurloon.Size = new Size(94, 18);
            lblUurloon.TextAlign = ContentAlignment.TopRight;
            gridDeel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridDeel.Location = new Point(12, 48);
            gridDeel.Name = "gridDeel";
            gridDeel.Size = new Size(560, 270);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(416, 326);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(497, 326);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "Cancel";
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(584, 361);
            Controls.Add(lblTekst1);
            Controls.Add(lblTekst2);
            Controls.Add(lblUurloon);
            Controls.Add(gridDeel);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("Microsoft Sans Serif", 8.25f);
            Name = "deelcalculatie";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(deelcalculatie_Load);
            ((System.ComponentModel.ISupportInitialize)(gridDeel)).EndInit();
            ResumeLayout(false);
        }

        private void deelcalculatie_Load(object sender, EventArgs e)
        {
            lblTekst1.Text = sTekst1;
            lblTekst2.Text = sTekst2;
            lblUurloon.Text = sUurloon;
            // dsSet must hold at least one table, or Tables[0] throws during Load.
            gridDeel.DataSource = dsSet.Tables[0];
            gridDeel.ReadOnly = !bStatus;
            gridDeel.AllowUserToAddRows = bStatus;
            gridDeel.AllowUserToDeleteRows = bStatus;
            btnOK.Enabled = bStatus;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so a value typed but not yet left counts in the
            // totals.
            gridDeel.EndEdit();
            dBrMat = Som("Ssaldo");
            dTotaalUren = Som("Tsaldo");
            bOK = true;
            Close();
        }

        private double Som(string sKolom)
        {
            double dSom = 0d;
            double dWaarde;
            foreach (DataRow dr in dsSet.Tables[0].Rows)
            {
                // Deleted rows are skipped, since reading their values throws, and so are values
                // that do not parse in the current culture, such as an empty cell: Ssaldo values
                // 10, empty and 4 sum to 14.
                if (dr.RowState != DataRowState.Deleted && double.TryParse(dr[sKolom].ToString(), out dWaarde))
                    dSom += dWaarde;
            }
            return dSom;
        }
    }
}
