namespace vallelix
{
	partial class aanmaken_new
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtOmschrijving;
		private System.Windows.Forms.TextBox txtEis;
		private System.Windows.Forms.TextBox txtVolgnummer;
		private System.Windows.Forms.TextBox txtMaxAantal;
		private System.Windows.Forms.Label lMaxAantal;
		private System.Windows.Forms.TextBox txtCmBestektekstid;
		private System.Windows.Forms.TextBox txtCmPercentageid;
		private System.Windows.Forms.Label lWerkgebied;
		private System.Windows.Forms.Label lDiscipline;
		private System.Windows.Forms.Label lNorm;
		private System.Windows.Forms.Label lWerksoort;
		private System.Windows.Forms.Label lOmschrijving;
		private System.Windows.Forms.Label lVolgnummer;
		private System.Windows.Forms.Label lCmBestektekst;
		private System.Windows.Forms.Label lCmPercentage;
		private System.Windows.Forms.Label lVrij;
		private System.Windows.Forms.Label lTargettype;
		private System.Windows.Forms.Label lProceseenheid;
		private System.Windows.Forms.Label lTarget;
		private System.Windows.Forms.Label lProcestype;
		private System.Windows.Forms.Label lHandelingstype;
		private System.Windows.Forms.Label lType;
		private System.Windows.Forms.Label lRegelsoort;
		private System.Windows.Forms.ComboBox cmbTargettype;
		private System.Windows.Forms.ComboBox cmbDiscipline;
		private System.Windows.Forms.ComboBox cmbWerkgebied;
		private System.Windows.Forms.ComboBox cmbProctype;
		private System.Windows.Forms.ComboBox cmbProceseenheid;
		private System.Windows.Forms.ComboBox cmbTarget;
		private System.Windows.Forms.ComboBox cmbProcestype;
		private System.Windows.Forms.ComboBox cmbHandelingstype;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.ComboBox cmbRegelsoort;
		private System.Windows.Forms.ComboBox cmbNorm;
		private System.Windows.Forms.ComboBox cmbWerksoort;
		private System.Windows.Forms.TextBox txtRegelsoort;
		private System.Windows.Forms.TextBox txtType;
		private System.Windows.Forms.TextBox txtHandelingstype;
		private System.Windows.Forms.TextBox txtProcestype;
		private System.Windows.Forms.TextBox txtTarget;
		private System.Windows.Forms.TextBox txtProceseenheid;
		private System.Windows.Forms.TextBox txtTargettype;
		private System.Windows.Forms.TextBox txtProctype;
		private System.Windows.Forms.TextBox txtWerksoort;
		private System.Windows.Forms.TextBox txtNorm;
		private System.Windows.Forms.TextBox txtDiscipline;
		private System.Windows.Forms.TextBox txtWerkgebied;
		private System.Windows.Forms.Button bRun;
		private System.Windows.Forms.TextBox tSql;
		private System.Windows.Forms.Button bClear;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel pKnoppen;

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(aanmaken_new));
			this.txtOmschrijving = new System.Windows.Forms.TextBox();
			this.txtEis = new System.Windows.Forms.TextBox();
			this.txtVolgnummer = new System.Windows.Forms.TextBox();
			this.txtMaxAantal = new System.Windows.Forms.TextBox();
			this.lMaxAantal = new System.Windows.Forms.Label();
			this.txtCmBestektekstid = new System.Windows.Forms.TextBox();
			this.txtCmPercentageid = new System.Windows.Forms.TextBox();
			this.lWerkgebied = new System.Windows.Forms.Label();
			this.lDiscipline = new System.Windows.Forms.Label();
			this.lNorm = new System.Windows.Forms.Label();
			this.lWerksoort = new System.Windows.Forms.Label();
			this.lOmschrijving = new System.Windows.Forms.Label();
			this.lVolgnummer = new System.Windows.Forms.Label();
			this.lCmBestektekst = new System.Windows.Forms.Label();
			this.lCmPercentage = new System.Windows.Forms.Label();
			this.lVrij = new System.Windows.Forms.Label();
			this.lTargettype = new System.Windows.Forms.Label();
			this.lProceseenheid = new System.Windows.Forms.Label();
			this.lTarget = new System.Windows.Forms.Label();
			this.lProcestype = new System.Windows.Forms.Label();
			this.lHandelingstype = new System.Windows.Forms.Label();
			this.lType = new System.Windows.Forms.Label();
			this.lRegelsoort = new System.Windows.Forms.Label();
			this.cmbTargettype = new System.Windows.Forms.ComboBox();
			this.cmbDiscipline = new System.Windows.Forms.ComboBox();
			this.cmbWerkgebied = new System.Windows.Forms.ComboBox();
			this.cmbRegelsoort = new System.Windows.Forms.ComboBox();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.cmbHandelingstype = new System.Windows.Forms.ComboBox();
			this.cmbProcestype = new System.Windows.Forms.ComboBox();
			this.cmbTarget = new System.Windows.Forms.ComboBox();
			this.cmbProceseenheid = new System.Windows.Forms.ComboBox();
			this.cmbProctype = new System.Windows.Forms.ComboBox();
			this.cmbNorm = new System.Windows.Forms.ComboBox();
			this.cmbWerksoort = new System.Windows.Forms.ComboBox();
			this.txtProctype = new System.Windows.Forms.TextBox();
			this.txtTargettype = new System.Windows.Forms.TextBox();
			this.txtProceseenheid = new System.Windows.Forms.TextBox();
			this.txtTarget = new System.Windows.Forms.TextBox();
			this.txtProcestype = new System.Windows.Forms.TextBox();
			this.txtHandelingstype = new System.Windows.Forms.TextBox();
			this.txtType = new System.Windows.Forms.TextBox();
			this.txtRegelsoort = new System.Windows.Forms.TextBox();
			this.txtWerksoort = new System.Windows.Forms.TextBox();
			this.txtNorm = new System.Windows.Forms.TextBox();
			this.txtDiscipline = new System.Windows.Forms.TextBox();
			this.txtWerkgebied = new System.Windows.Forms.TextBox();
			this.tSql = new System.Windows.Forms.TextBox();
			this.bClear = new System.Windows.Forms.Button();
			this.bRun = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pKnoppen = new System.Windows.Forms.Panel();
			this.pKnoppen.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtOmschrijving
			// 
			this.txtOmschrijving.Location = new System.Drawing.Point(101, 256);
			this.txtOmschrijving.Name = "txtOmschrijving";
			this.txtOmschrijving.Size = new System.Drawing.Size(227, 22);
			this.txtOmschrijving.TabIndex = 12;
			this.txtOmschrijving.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtEis
			// 
			this.txtEis.Location = new System.Drawing.Point(346, 256);
			this.txtEis.Name = "txtEis";
			this.txtEis.Size = new System.Drawing.Size(227, 22);
			this.txtEis.TabIndex = 13;
			this.txtEis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtVolgnummer
			// 
			this.txtVolgnummer.Location = new System.Drawing.Point(185, 301);
			this.txtVolgnummer.MaxLength = 2;
			this.txtVolgnummer.Name = "txtVolgnummer";
			this.txtVolgnummer.Size = new System.Drawing.Size(35, 22);
			this.txtVolgnummer.TabIndex = 15;
			this.txtVolgnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtMaxAantal
			// 
			this.txtMaxAantal.Location = new System.Drawing.Point(101, 301);
			this.txtMaxAantal.Name = "txtMaxAantal";
			this.txtMaxAantal.Size = new System.Drawing.Size(48, 22);
			this.txtMaxAantal.TabIndex = 14;
			this.txtMaxAantal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMaxAantal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// lMaxAantal
			// 
			this.lMaxAantal.AutoSize = true;
			this.lMaxAantal.Location = new System.Drawing.Point(12, 304);
			this.lMaxAantal.Name = "lMaxAantal";
			this.lMaxAantal.Size = new System.Drawing.Size(80, 13);
			this.lMaxAantal.TabIndex = 129;
			this.lMaxAantal.Text = "Maximum aantal";
			// 
			// txtCmBestektekstid
			// 
			this.txtCmBestektekstid.Location = new System.Drawing.Point(288, 301);
			this.txtCmBestektekstid.Name = "txtCmBestektekstid";
			this.txtCmBestektekstid.Size = new System.Drawing.Size(48, 22);
			this.txtCmBestektekstid.TabIndex = 16;
			this.txtCmBestektekstid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCmBestektekstid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtCmPercentageid
			// 
			this.txtCmPercentageid.Location = new System.Drawing.Point(394, 301);
			this.txtCmPercentageid.Name = "txtCmPercentageid";
			this.txtCmPercentageid.Size = new System.Drawing.Size(23, 22);
			this.txtCmPercentageid.TabIndex = 21;
			this.txtCmPercentageid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCmPercentageid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// lWerkgebied
			// 
			this.lWerkgebied.AutoSize = true;
			this.lWerkgebied.ForeColor = System.Drawing.Color.Black;
			this.lWerkgebied.Location = new System.Drawing.Point(12, 13);
			this.lWerkgebied.Name = "lWerkgebied";
			this.lWerkgebied.Size = new System.Drawing.Size(62, 13);
			this.lWerkgebied.TabIndex = 116;
			this.lWerkgebied.Text = "Werkgebied";
			// 
			// lDiscipline
			// 
			this.lDiscipline.AutoSize = true;
			this.lDiscipline.ForeColor = System.Drawing.Color.Black;
			this.lDiscipline.Location = new System.Drawing.Point(12, 37);
			this.lDiscipline.Name = "lDiscipline";
			this.lDiscipline.Size = new System.Drawing.Size(56, 13);
			this.lDiscipline.TabIndex = 117;
			this.lDiscipline.Text = "Discipline";
			// 
			// lNorm
			// 
			this.lNorm.AutoSize = true;
			this.lNorm.ForeColor = System.Drawing.Color.Black;
			this.lNorm.Location = new System.Drawing.Point(12, 61);
			this.lNorm.Name = "lNorm";
			this.lNorm.Size = new System.Drawing.Size(55, 13);
			this.lNorm.TabIndex = 118;
			this.lNorm.Text = "Norm";
			// 
			// lWerksoort
			// 
			this.lWerksoort.AutoSize = true;
			this.lWerksoort.ForeColor = System.Drawing.Color.Black;
			this.lWerksoort.Location = new System.Drawing.Point(12, 85);
			this.lWerksoort.Name = "lWerksoort";
			this.lWerksoort.Size = new System.Drawing.Size(61, 13);
			this.lWerksoort.TabIndex = 121;
			this.lWerksoort.Text = "Werksoort";
			// 
			// lOmschrijving
			// 
			this.lOmschrijving.AutoSize = true;
			this.lOmschrijving.ForeColor = System.Drawing.Color.Black;
			this.lOmschrijving.Location = new System.Drawing.Point(12, 259);
			this.lOmschrijving.Name = "lOmschrijving";
			this.lOmschrijving.Size = new System.Drawing.Size(74, 13);
			this.lOmschrijving.TabIndex = 125;
			this.lOmschrijving.Text = "Omschrijving";
			// 
			// lVolgnummer
			// 
			this.lVolgnummer.AutoSize = true;
			this.lVolgnummer.ForeColor = System.Drawing.Color.Black;
			this.lVolgnummer.Location = new System.Drawing.Point(155, 304);
			this.lVolgnummer.Name = "lVolgnummer";
			this.lVolgnummer.Size = new System.Drawing.Size(27, 13);
			this.lVolgnummer.TabIndex = 130;
			this.lVolgnummer.Text = "Volg";
			// 
			// lCmBestektekst
			// 
			this.lCmBestektekst.AutoSize = true;
			this.lCmBestektekst.ForeColor = System.Drawing.Color.Black;
			this.lCmBestektekst.Location = new System.Drawing.Point(245, 304);
			this.lCmBestektekst.Name = "lCmBestektekst";
			this.lCmBestektekst.Size = new System.Drawing.Size(41, 13);
			this.lCmBestektekst.TabIndex = 133;
			this.lCmBestektekst.Text = "Tekst";
			// 
			// lCmPercentage
			// 
			this.lCmPercentage.AutoSize = true;
			this.lCmPercentage.ForeColor = System.Drawing.Color.Black;
			this.lCmPercentage.Location = new System.Drawing.Point(350, 304);
			this.lCmPercentage.Name = "lCmPercentage";
			this.lCmPercentage.Size = new System.Drawing.Size(39, 13);
			this.lCmPercentage.TabIndex = 141;
			this.lCmPercentage.Text = "Perc.";
			// 
			// lVrij
			// 
			this.lVrij.AutoSize = true;
			this.lVrij.Location = new System.Drawing.Point(12, 127);
			this.lVrij.Name = "lVrij";
			this.lVrij.Size = new System.Drawing.Size(37, 13);
			this.lVrij.TabIndex = 146;
			this.lVrij.Text = "lVrij";
			// 
			// lTargettype
			// 
			this.lTargettype.AutoSize = true;
			this.lTargettype.ForeColor = System.Drawing.Color.Black;
			this.lTargettype.Location = new System.Drawing.Point(12, 151);
			this.lTargettype.Name = "lTargettype";
			this.lTargettype.Size = new System.Drawing.Size(59, 13);
			this.lTargettype.TabIndex = 147;
			this.lTargettype.Text = "Targettype";
			// 
			// lProceseenheid
			// 
			this.lProceseenheid.AutoSize = true;
			this.lProceseenheid.ForeColor = System.Drawing.Color.Black;
			this.lProceseenheid.Location = new System.Drawing.Point(12, 175);
			this.lProceseenheid.Name = "lProceseenheid";
			this.lProceseenheid.Size = new System.Drawing.Size(56, 13);
			this.lProceseenheid.TabIndex = 148;
			this.lProceseenheid.Text = "Proceseenheid";
			// 
			// lTarget
			// 
			this.lTarget.AutoSize = true;
			this.lTarget.Location = new System.Drawing.Point(12, 199);
			this.lTarget.Name = "lTarget";
			this.lTarget.Size = new System.Drawing.Size(39, 13);
			this.lTarget.TabIndex = 151;
			this.lTarget.Text = "Target";
			// 
			// lProcestype
			// 
			this.lProcestype.AutoSize = true;
			this.lProcestype.Location = new System.Drawing.Point(320, 127);
			this.lProcestype.Name = "lProcestype";
			this.lProcestype.Size = new System.Drawing.Size(58, 13);
			this.lProcestype.TabIndex = 154;
			this.lProcestype.Text = "Procestype";
			// 
			// lHandelingstype
			// 
			this.lHandelingstype.AutoSize = true;
			this.lHandelingstype.Location = new System.Drawing.Point(320, 151);
			this.lHandelingstype.Name = "lHandelingstype";
			this.lHandelingstype.Size = new System.Drawing.Size(73, 13);
			this.lHandelingstype.TabIndex = 156;
			this.lHandelingstype.Text = "Handelingstype";
			// 
			// lType
			// 
			this.lType.AutoSize = true;
			this.lType.Location = new System.Drawing.Point(320, 175);
			this.lType.Name = "lType";
			this.lType.Size = new System.Drawing.Size(59, 13);
			this.lType.TabIndex = 158;
			this.lType.Text = "Type";
			// 
			// lRegelsoort
			// 
			this.lRegelsoort.AutoSize = true;
			this.lRegelsoort.Location = new System.Drawing.Point(320, 199);
			this.lRegelsoort.Name = "lRegelsoort";
			this.lRegelsoort.Size = new System.Drawing.Size(51, 13);
			this.lRegelsoort.TabIndex = 160;
			this.lRegelsoort.Text = "Regelsoort";
			// 
			// cmbTargettype
			// 
			this.cmbTargettype.DisplayMember = "Key";
			this.cmbTargettype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTargettype.FormattingEnabled = true;
			this.cmbTargettype.Location = new System.Drawing.Point(155, 148);
			this.cmbTargettype.Name = "cmbTargettype";
			this.cmbTargettype.Size = new System.Drawing.Size(152, 21);
			this.cmbTargettype.TabIndex = 165;
			this.cmbTargettype.ValueMember = "Key";
			this.cmbTargettype.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbDiscipline
			// 
			this.cmbDiscipline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDiscipline.FormattingEnabled = true;
			this.cmbDiscipline.Location = new System.Drawing.Point(155, 34);
			this.cmbDiscipline.Name = "cmbDiscipline";
			this.cmbDiscipline.Size = new System.Drawing.Size(216, 21);
			this.cmbDiscipline.TabIndex = 166;
			this.cmbDiscipline.SelectedIndexChanged += new System.EventHandler(this.CCode_kies);
			// 
			// cmbWerkgebied
			// 
			this.cmbWerkgebied.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWerkgebied.FormattingEnabled = true;
			this.cmbWerkgebied.Location = new System.Drawing.Point(155, 10);
			this.cmbWerkgebied.Name = "cmbWerkgebied";
			this.cmbWerkgebied.Size = new System.Drawing.Size(216, 21);
			this.cmbWerkgebied.TabIndex = 167;
			this.cmbWerkgebied.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbRegelsoort
			// 
			this.cmbRegelsoort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRegelsoort.FormattingEnabled = true;
			this.cmbRegelsoort.Location = new System.Drawing.Point(465, 196);
			this.cmbRegelsoort.Name = "cmbRegelsoort";
			this.cmbRegelsoort.Size = new System.Drawing.Size(152, 21);
			this.cmbRegelsoort.TabIndex = 169;
			this.cmbRegelsoort.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Location = new System.Drawing.Point(465, 172);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(152, 21);
			this.cmbType.TabIndex = 170;
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbHandelingstype
			// 
			this.cmbHandelingstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHandelingstype.FormattingEnabled = true;
			this.cmbHandelingstype.Location = new System.Drawing.Point(465, 148);
			this.cmbHandelingstype.Name = "cmbHandelingstype";
			this.cmbHandelingstype.Size = new System.Drawing.Size(152, 21);
			this.cmbHandelingstype.TabIndex = 171;
			this.cmbHandelingstype.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbProcestype
			// 
			this.cmbProcestype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProcestype.FormattingEnabled = true;
			this.cmbProcestype.Location = new System.Drawing.Point(465, 124);
			this.cmbProcestype.Name = "cmbProcestype";
			this.cmbProcestype.Size = new System.Drawing.Size(152, 21);
			this.cmbProcestype.TabIndex = 172;
			this.cmbProcestype.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbTarget
			// 
			this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTarget.FormattingEnabled = true;
			this.cmbTarget.Location = new System.Drawing.Point(155, 196);
			this.cmbTarget.Name = "cmbTarget";
			this.cmbTarget.Size = new System.Drawing.Size(152, 21);
			this.cmbTarget.TabIndex = 173;
			this.cmbTarget.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbProceseenheid
			// 
			this.cmbProceseenheid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProceseenheid.FormattingEnabled = true;
			this.cmbProceseenheid.Location = new System.Drawing.Point(155, 172);
			this.cmbProceseenheid.Name = "cmbProceseenheid";
			this.cmbProceseenheid.Size = new System.Drawing.Size(152, 21);
			this.cmbProceseenheid.TabIndex = 174;
			this.cmbProceseenheid.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbProctype
			// 
			this.cmbProctype.DisplayMember = "Key";
			this.cmbProctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProctype.FormattingEnabled = true;
			this.cmbProctype.Location = new System.Drawing.Point(155, 124);
			this.cmbProctype.Name = "cmbProctype";
			this.cmbProctype.Size = new System.Drawing.Size(152, 21);
			this.cmbProctype.TabIndex = 175;
			this.cmbProctype.ValueMember = "Key";
			this.cmbProctype.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbNorm
			// 
			this.cmbNorm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNorm.FormattingEnabled = true;
			this.cmbNorm.Location = new System.Drawing.Point(155, 58);
			this.cmbNorm.Name = "cmbNorm";
			this.cmbNorm.Size = new System.Drawing.Size(216, 21);
			this.cmbNorm.TabIndex = 176;
			this.cmbNorm.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// cmbWerksoort
			// 
			this.cmbWerksoort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWerksoort.FormattingEnabled = true;
			this.cmbWerksoort.Location = new System.Drawing.Point(155, 82);
			this.cmbWerksoort.Name = "cmbWerksoort";
			this.cmbWerksoort.Size = new System.Drawing.Size(216, 21);
			this.cmbWerksoort.TabIndex = 177;
			this.cmbWerksoort.SelectedIndexChanged += new System.EventHandler(this.CCode_selection_changed_code);
			// 
			// txtProctype
			// 
			this.txtProctype.Location = new System.Drawing.Point(101, 124);
			this.txtProctype.Name = "txtProctype";
			this.txtProctype.Size = new System.Drawing.Size(48, 22);
			this.txtProctype.TabIndex = 4;
			this.txtProctype.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtProctype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtTargettype
			// 
			this.txtTargettype.Location = new System.Drawing.Point(101, 148);
			this.txtTargettype.Name = "txtTargettype";
			this.txtTargettype.Size = new System.Drawing.Size(48, 22);
			this.txtTargettype.TabIndex = 5;
			this.txtTargettype.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtTargettype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtProceseenheid
			// 
			this.txtProceseenheid.Location = new System.Drawing.Point(101, 172);
			this.txtProceseenheid.Name = "txtProceseenheid";
			this.txtProceseenheid.Size = new System.Drawing.Size(48, 22);
			this.txtProceseenheid.TabIndex = 6;
			this.txtProceseenheid.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtProceseenheid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtTarget
			// 
			this.txtTarget.Location = new System.Drawing.Point(101, 196);
			this.txtTarget.Name = "txtTarget";
			this.txtTarget.Size = new System.Drawing.Size(48, 22);
			this.txtTarget.TabIndex = 7;
			this.txtTarget.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtTarget.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtProcestype
			// 
			this.txtProcestype.Location = new System.Drawing.Point(409, 124);
			this.txtProcestype.Name = "txtProcestype";
			this.txtProcestype.Size = new System.Drawing.Size(48, 22);
			this.txtProcestype.TabIndex = 8;
			this.txtProcestype.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtProcestype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtHandelingstype
			// 
			this.txtHandelingstype.Location = new System.Drawing.Point(409, 148);
			this.txtHandelingstype.Name = "txtHandelingstype";
			this.txtHandelingstype.Size = new System.Drawing.Size(48, 22);
			this.txtHandelingstype.TabIndex = 9;
			this.txtHandelingstype.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtHandelingstype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtType
			// 
			this.txtType.Location = new System.Drawing.Point(409, 172);
			this.txtType.Name = "txtType";
			this.txtType.Size = new System.Drawing.Size(48, 22);
			this.txtType.TabIndex = 10;
			this.txtType.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtRegelsoort
			// 
			this.txtRegelsoort.Location = new System.Drawing.Point(409, 196);
			this.txtRegelsoort.Name = "txtRegelsoort";
			this.txtRegelsoort.Size = new System.Drawing.Size(48, 22);
			this.txtRegelsoort.TabIndex = 11;
			this.txtRegelsoort.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtRegelsoort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtWerksoort
			// 
			this.txtWerksoort.Location = new System.Drawing.Point(101, 82);
			this.txtWerksoort.Name = "txtWerksoort";
			this.txtWerksoort.Size = new System.Drawing.Size(48, 22);
			this.txtWerksoort.TabIndex = 3;
			this.txtWerksoort.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtWerksoort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtNorm
			// 
			this.txtNorm.Location = new System.Drawing.Point(101, 58);
			this.txtNorm.MaxLength = 4;
			this.txtNorm.Name = "txtNorm";
			this.txtNorm.Size = new System.Drawing.Size(48, 22);
			this.txtNorm.TabIndex = 2;
			this.txtNorm.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtNorm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtDiscipline
			// 
			this.txtDiscipline.Location = new System.Drawing.Point(101, 34);
			this.txtDiscipline.MaxLength = 2;
			this.txtDiscipline.Name = "txtDiscipline";
			this.txtDiscipline.Size = new System.Drawing.Size(48, 22);
			this.txtDiscipline.TabIndex = 1;
			this.txtDiscipline.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtDiscipline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// txtWerkgebied
			// 
			this.txtWerkgebied.AcceptsTab = true;
			this.txtWerkgebied.Location = new System.Drawing.Point(101, 10);
			this.txtWerkgebied.MaxLength = 2;
			this.txtWerkgebied.Name = "txtWerkgebied";
			this.txtWerkgebied.Size = new System.Drawing.Size(48, 22);
			this.txtWerkgebied.TabIndex = 0;
			this.txtWerkgebied.TextChanged += new System.EventHandler(this.CCode_combo);
			this.txtWerkgebied.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// tSql
			// 
			this.tSql.Location = new System.Drawing.Point(12, 436);
			this.tSql.Multiline = true;
			this.tSql.Name = "tSql";
			this.tSql.Size = new System.Drawing.Size(521, 141);
			this.tSql.TabIndex = 191;
			// 
			// bClear
			// 
			this.bClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bClear.Image = global::vallelix.Properties.Resources.yb;
			this.bClear.Location = new System.Drawing.Point(537, 14);
			this.bClear.Name = "bClear";
			this.bClear.Size = new System.Drawing.Size(31, 23);
			this.bClear.TabIndex = 17;
			this.toolTip.SetToolTip(this.bClear, "Velden leegmaken");
			this.bClear.UseVisualStyleBackColor = true;
			this.bClear.Click += new System.EventHandler(this.CClear_Click);
			// 
			// bRun
			// 
			this.bRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bRun.Image = global::vallelix.Properties.Resources.xp;
			this.bRun.Location = new System.Drawing.Point(581, 13);
			this.bRun.Name = "bRun";
			this.bRun.Size = new System.Drawing.Size(31, 23);
			this.bRun.TabIndex = 18;
			this.toolTip.SetToolTip(this.bRun, "Selectie uitvoeren");
			this.bRun.UseVisualStyleBackColor = true;
			this.bRun.Click += new System.EventHandler(this.CRun_Click);
			// 
			// pKnoppen
			// 
			this.pKnoppen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pKnoppen.BackColor = System.Drawing.Color.AliceBlue;
			this.pKnoppen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKnoppen.Controls.Add(this.bClear);
			this.pKnoppen.Controls.Add(this.bRun);
			this.pKnoppen.Location = new System.Drawing.Point(-1, 338);
			this.pKnoppen.Name = "pKnoppen";
			this.pKnoppen.Size = new System.Drawing.Size(637, 55);
			this.pKnoppen.TabIndex = 192;
			// 
			// aanmaken_new
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(632, 392);
			this.Controls.Add(this.pKnoppen);
			this.Controls.Add(this.tSql);
			this.Controls.Add(this.txtWerksoort);
			this.Controls.Add(this.txtNorm);
			this.Controls.Add(this.txtDiscipline);
			this.Controls.Add(this.txtWerkgebied);
			this.Controls.Add(this.txtRegelsoort);
			this.Controls.Add(this.txtType);
			this.Controls.Add(this.txtHandelingstype);
			this.Controls.Add(this.txtProcestype);
			this.Controls.Add(this.txtTarget);
			this.Controls.Add(this.txtProceseenheid);
			this.Controls.Add(this.txtTargettype);
			this.Controls.Add(this.txtProctype);
			this.Controls.Add(this.cmbWerksoort);
			this.Controls.Add(this.cmbNorm);
			this.Controls.Add(this.cmbProctype);
			this.Controls.Add(this.cmbProceseenheid);
			this.Controls.Add(this.cmbTarget);
			this.Controls.Add(this.cmbProcestype);
			this.Controls.Add(this.cmbHandelingstype);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.cmbRegelsoort);
			this.Controls.Add(this.cmbWerkgebied);
			this.Controls.Add(this.cmbDiscipline);
			this.Controls.Add(this.cmbTargettype);
			this.Controls.Add(this.txtCmPercentageid);
			this.Controls.Add(this.lCmBestektekst);
			this.Controls.Add(this.lVolgnummer);
			this.Controls.Add(this.txtCmBestektekstid);
			this.Controls.Add(this.lMaxAantal);
			this.Controls.Add(this.txtVolgnummer);
			this.Controls.Add(this.txtMaxAantal);
			this.Controls.Add(this.lOmschrijving);
			this.Controls.Add(this.txtEis);
			this.Controls.Add(this.txtOmschrijving);
			this.Controls.Add(this.lCmPercentage);
			this.Controls.Add(this.lTarget);
			this.Controls.Add(this.lProceseenheid);
			this.Controls.Add(this.lTargettype);
			this.Controls.Add(this.lVrij);
			this.Controls.Add(this.lWerksoort);
			this.Controls.Add(this.lNorm);
			this.Controls.Add(this.lDiscipline);
			this.Controls.Add(this.lWerkgebied);
			this.Controls.Add(this.lRegelsoort);
			this.Controls.Add(this.lType);
			this.Controls.Add(this.lHandelingstype);
			this.Controls.Add(this.lProcestype);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(648, 431);
			this.MinimumSize = new System.Drawing.Size(648, 431);
			this.Name = "aanmaken_new";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Standaardregels selecteren";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.aanmaken_new_FormClosing);
			this.Load += new System.EventHandler(this.Aanmaken_newLoad);
			this.pKnoppen.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
