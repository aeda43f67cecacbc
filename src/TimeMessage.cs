/*
 * Callers set sTitel and sMessage before showing the form, because Load copies them once into the
 * caption and the label and only then starts a 3000 ms timer. The first tick and a click on the
 * label, which fills the whole client area, both run Sluiten.
 */
namespace vallelix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A message that closes itself: it shows sMessage under the title sTitel for three seconds, or
    /// until it is clicked.
    /// </summary>
    public class TimeMessage : System.Windows.Forms.Form
    {
        public string sTitel = "";
        public string sMessage = "";
        private IContainer components;
        private Label lblMessage;
        private Timer tmrSluiten;

        public TimeMessage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblMessage = new Label();
            tmrSluiten = new Timer(components);
            SuspendLayout();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Name = "lblMessage";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Click += new EventHandler(Sluiten);
            tmrSluiten.Interval = 3000;
            tmrSluiten.Tick += new EventHandler(Sluiten);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(300, 80);
            Controls.Add(lblMessage);
            Font = new Font("Microsoft Sans Serif", 8.25f);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "TimeMessage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(TimeMessage_Load);
            ResumeLayout(false);
        }

        private void TimeMessage_Load(object sender, EventArgs e)
        {
            Text = sTitel;
            lblMessage.Text = sMessage;
            tmrSluiten.Start();
        }

        private void Sluiten(object sender, EventArgs e)
        {
            // Both closing paths stop the timer first, so no further tick reaches Sluiten.
            tmrSluiten.Stop();
            Close();
        }
    }
}
