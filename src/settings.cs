/*
 * sLabelVrij is read once, at Load, into the label, so it must be set before the form is shown. OK
 * and Enter both run btnOK_Click, which sets bChanged and closes. Cancel and Escape close through
 * DialogResult.Cancel and leave bChanged alone.
 */
namespace vallelix
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Preferences of the rule list. It shows the name of the free column (sLabelVrij); OK sets
    /// bChanged, after which the caller reads the column settings again, Cancel leaves it false.
    /// </summary>
    public class settings : System.Windows.Forms.Form
    {
        public string sLabelVrij = "";
        public bool bChanged = false;
        private Label lblVrij;
        private Button btnOK;
        private Button btnCancel;

        public settings()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblVrij = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblVrij.Location = new Point(12, 12);
            lblVrij.Name = "lblVrij";
            lblVrij.Size = new Size(260, 20);
            btnOK.Location = new Point(116, 44);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(197, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "Cancel";
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 79);
            Controls.Add(lblVrij);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("Microsoft Sans Serif", 8.25f);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "settings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(settings_Load);
            ResumeLayout(false);
        }

        private void settings_Load(object sender, EventArgs e)
        {
            lblVrij.Text = sLabelVrij;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bChanged = true;
            Close();
        }
    }
}
