namespace vallelix
{
    partial class maatregel_tekst
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtOpvolging;
        private System.Windows.Forms.TextBox txtAanvulling;
        private System.Windows.Forms.Label lblOpvolging;
        private System.Windows.Forms.Label lblAanvulling;
        private System.Windows.Forms.Button btnOpslaan;
        private System.Windows.Forms.Panel pnlOnder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(maatregel_tekst));
            this.txtOpvolging = new System.Windows.Forms.TextBox();
            this.txtAanvulling = new System.Windows.Forms.TextBox();
            this.lblOpvolging = new System.Windows.Forms.Label();
            this.lblAanvulling = new System.Windows.Forms.Label();
            this.btnOpslaan = new System.Windows.Forms.Button();
            this.pnlOnder = new System.Windows.Forms.Panel();
            this.pnlOnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOpvolging
            // 
            this.txtOpvolging.Location = new System.Drawing.Point(12, 21);
            this.txtOpvolging.Multiline = true;
            this.txtOpvolging.Name = "txtOpvolging";
            this.txtOpvolging.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOpvolging.Size = new System.Drawing.Size(502, 100);
            this.txtOpvolging.TabIndex = 0;
            // 
            // txtAanvulling
            // 
            this.txtAanvulling.Location = new System.Drawing.Point(12, 152);
            this.txtAanvulling.Multiline = true;
            this.txtAanvulling.Name = "txtAanvulling";
            this.txtAanvulling.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAanvulling.Size = new System.Drawing.Size(502, 100);
            this.txtAanvulling.TabIndex = 1;
            // 
            // lblOpvolging
            // 
            this.lblOpvolging.AutoSize = true;
            this.lblOpvolging.Location = new System.Drawing.Point(12, 5);
            this.lblOpvolging.Name = "lblOpvolging";
            this.lblOpvolging.Size = new System.Drawing.Size(39, 13);
            this.lblOpvolging.TabIndex = 2;
            this.lblOpvolging.Text = "Opvolging";
            // 
            // lblAanvulling
            // 
            this.lblAanvulling.AutoSize = true;
            this.lblAanvulling.Location = new System.Drawing.Point(12, 136);
            this.lblAanvulling.Name = "lblAanvulling";
            this.lblAanvulling.Size = new System.Drawing.Size(74, 13);
            this.lblAanvulling.TabIndex = 3;
            this.lblAanvulling.Text = "Aanvulling";
            // 
            // btnOpslaan
            // 
            this.btnOpslaan.Image = global::vallelix.Properties.Resources.xp;
            this.btnOpslaan.Location = new System.Drawing.Point(476, 14);
            this.btnOpslaan.Name = "btnOpslaan";
            this.btnOpslaan.Size = new System.Drawing.Size(31, 23);
            this.btnOpslaan.TabIndex = 4;
            this.btnOpslaan.UseVisualStyleBackColor = true;
            this.btnOpslaan.Click += new System.EventHandler(this.btnOpslaan_Click);
            // 
            // pnlOnder
            // 
            this.pnlOnder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOnder.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlOnder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOnder.Controls.Add(this.btnOpslaan);
            this.pnlOnder.Location = new System.Drawing.Point(-1, 269);
            this.pnlOnder.Name = "pnlOnder";
            this.pnlOnder.Size = new System.Drawing.Size(532, 55);
            this.pnlOnder.TabIndex = 16;
            // 
            // maatregel_tekst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(527, 323);
            this.Controls.Add(this.pnlOnder);
            this.Controls.Add(this.lblAanvulling);
            this.Controls.Add(this.lblOpvolging);
            this.Controls.Add(this.txtAanvulling);
            this.Controls.Add(this.txtOpvolging);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(543, 362);
            this.MinimumSize = new System.Drawing.Size(543, 362);
            this.Name = "maatregel_tekst";
            this.Text = "Maatregel tekst";
            this.Load += new System.EventHandler(this.maatregel_tekst_Load);
            this.pnlOnder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
