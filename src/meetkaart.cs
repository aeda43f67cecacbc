/*
 * Shows two sets of rows in one details list: rows from the first table of dsActief go into the
 * list's first group, and rows from dsNActief go into its second. Each row becomes an item with
 * circuit, geneste and pegnr columns, with surrounding whitespace trimmed. Both public DataSets
 * must be assigned before the form is shown, because the Load handler reads them directly.
 * _ReloadSelection clears the list and repeats the same fill on demand, and each fill ends by
 * calling Dispose on both DataSets.
 */
namespace vallelix
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class meetkaart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read on Load and on reload. Only Tables[0] is used, and it must have circuit, geneste
        /// and pegnr columns.
        /// </summary>
        public System.Data.DataSet dsNActief;
        public System.Data.DataSet dsActief;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView gridKaartLijst;
        private System.Windows.Forms.ColumnHeader colCircuit;
        private System.Windows.Forms.ColumnHeader colGeneste;
        private System.Windows.Forms.ColumnHeader colPegnr;

        public meetkaart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Managed components are released only when disposing is true, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup activeGroup = new ListViewGroup("*", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup inactiveGroup = new ListViewGroup("*", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(meetkaart));

            gridKaartLijst = new ListView();
            colCircuit = new ColumnHeader();
            colGeneste = new ColumnHeader();
            colPegnr = new ColumnHeader();
            SuspendLayout();
            gridKaartLijst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {colCircuit, colGeneste, colPegnr});
            gridKaartLijst.Dock = System.Windows.Forms.DockStyle.Fill;
            gridKaartLijst.FullRowSelect = true;
            activeGroup.Header = "*";
            activeGroup.Name = "*";
            inactiveGroup.Header = "*";
            inactiveGroup.Name = "*";
            gridKaartLijst.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {activeGroup, inactiveGroup});
            gridKaartLijst.HideSelection = false;
            gridKaartLijst.Location = new System.Drawing.Point(0, 0);
            gridKaartLijst.Name = "gridKaartLijst";
            gridKaartLijst.Size = new System.Drawing.Size(284, 264);
            gridKaartLijst.TabIndex = 0;
            gridKaartLijst.UseCompatibleStateImageBehavior = false;
            gridKaartLijst.View = System.Windows.Forms.View.Details;
            colCircuit.Text = "*";
            colCircuit.Width = 95;
            colGeneste.Text = "*";
            colGeneste.Width = 101;
            colPegnr.Text = "*";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(284, 264);
            base.Controls.Add(gridKaartLijst);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "gooikaartclblv";
            base.Text = "gooikaartclblv";
            Load += new System.EventHandler(meetkaart_Load);
            ResumeLayout(false);
        }

        private void meetkaart_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListViewItem activeItem;
            System.Windows.Forms.ListViewItem inactiveItem;

            foreach (System.Data.DataRow dr in dsActief.Tables[0].Rows)
            {
                // Groups[0] is the first group added in InitializeComponent, so active rows land
                // there. A missing column name makes the row indexer throw.
                activeItem = new ListViewItem(dr["circuit"].ToString().Trim(), gridKaartLijst.Groups[0]);
                activeItem.SubItems.Add(dr["geneste"].ToString().Trim());
                activeItem.SubItems.Add(dr["pegnr"].ToString().Trim());

                gridKaartLijst.Items.Add(activeItem);
            }

            foreach (System.Data.DataRow dr in dsNActief.Tables[0].Rows)
            {
                inactiveItem = new ListViewItem(dr["circuit"].ToString().Trim(), gridKaartLijst.Groups[1]);
                inactiveItem.SubItems.Add(dr["geneste"].ToString().Trim());
                inactiveItem.SubItems.Add(dr["pegnr"].ToString().Trim());
                gridKaartLijst.Items.Add(inactiveItem);
            }

            // The item texts are built before these calls, so the filled list stays as it is after
            // both DataSets are disposed.
            dsActief.Dispose();
            dsNActief.Dispose();
        }

        public void _ReloadSelection()
        {
            // Clearing first stops rows from an earlier fill from being listed twice. The two
            // groups themselves are kept.
            gridKaartLijst.Items.Clear();
            System.Windows.Forms.ListViewItem activeItem;
            System.Windows.Forms.ListViewItem inactiveItem;
            foreach (System.Data.DataRow dr in dsActief.Tables[0].Rows)
            {
                activeItem = new ListViewItem(dr["circuit"].ToString().Trim(), gridKaartLijst.Groups[0]);
                activeItem.SubItems.Add(dr["geneste"].ToString().Trim());
                activeItem.SubItems.Add(dr["pegnr"].ToString().Trim());
                gridKaartLijst.Items.Add(activeItem);
            }
            foreach (System.Data.DataRow dr in dsNActief.Tables[0].Rows)
            {
                inactiveItem = new ListViewItem(dr["circuit"].ToString().Trim(), gridKaartLijst.Groups[1]);
                inactiveItem.SubItems.Add(dr["geneste"].ToString().Trim());
                inactiveItem.SubItems.Add(dr["pegnr"].ToString().Trim());
                gridKaartLijst.Items.Add(inactiveItem);
            }
            dsActief.Dispose();
            dsNActief.Dispose();
        }
    }
}
