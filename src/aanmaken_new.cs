/*
 * Lets a user narrow a company's rules by filling code fields, then turns those fields into a
 * SELECT on sregels and counts the matching rows. On load it fills each lookup combo from a table
 * filtered on sKlant and restores earlier field values from sInhoud. Each code text box and the
 * combo whose name has the same suffix mirror each other through the change handlers, and bStart
 * stops one handler's write from firing the other. A run builds the query in tTest from the text
 * boxes through Tekstcombinatie and counts its rows; if the user agrees, it stores the query in
 * sSql and sets bSqlChanged, and then closing copies the fields back into sInhoud. sKlant,
 * sConnection, sLableVrij and sInhoud are read on load, and sSql and sInhoud carry the results.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;

namespace vallelix
{
	public partial class aanmaken_new : Form
	{
		/// <summary>
		/// Company key; every lookup query and the generated WHERE clause filter on it.
		/// </summary>
		public string sKlant = "" ;
		/// <summary>
		/// ODBC connection string, opened anew for the load, for each werkgebied reload and for
		/// each run.
		/// </summary>
		public string sConnection = "" ;
		/// <summary>
		/// Set to the generated query only after the user confirms a non-zero count in CRun_Click;
		/// otherwise it keeps whatever it held.
		/// </summary>
		public string sSql = "" ;
		/// <summary>
		/// Caption for lVrij, the label on the row of txtProctype and cmbProctype.
		/// </summary>
		public string sLableVrij ;
		public string[] sCmId = new string[ 2 ] ;
		/// <summary>
		/// Field values going into and out of the form; slots 0 to 18 are used, and slot 19 is
		/// never touched here.
		/// </summary>
		public string[] sInhoud = new string[ 20 ] ;
		
		/// <summary>
		/// Becomes true on the first confirmed run and is never reset here, so a later declined run
		/// still lets closing write the fields back.
		/// </summary>
		public bool bSqlChanged ;
		/// <summary>
		/// Re-entry guard for the sync handlers: each returns at once when it is false, and each
		/// sets it false while writing to the paired control, so a text box and its combo don't
		/// update each other in a loop. Load and clear also lower it while they change many
		/// controls.
		/// </summary>
		public bool bStart = true ;
		
		/// <summary>
		/// Kept after load, unlike the other views, because CCode_combo filters it again whenever
		/// txtWerkgebied changes.
		/// </summary>
		DataView dvDisciplines ;

		public aanmaken_new()
		{
			InitializeComponent();
		}
		void Aanmaken_newLoad(object sender, EventArgs e)
		{
			lVrij.Text = sLableVrij ;
			
			// alle combos vullen
			OdbcConnection sqlCon = new OdbcConnection();

			sqlCon.ConnectionString = sConnection ;
			try
			{
				// On failure the message is shown and the form closes before any combo is filled.
				sqlCon.Open();
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message ) ;
				Close() ;
				return ;
			}

			// ODBC binds "?" markers by position, so the parameter name is only a label; each of
			// these blocks loads one lookup table for sKlant into a sorted view.
			OdbcDataAdapter Ds = new OdbcDataAdapter( "Select * from Swerksoort where Klant = ?" , sqlCon);
			Ds.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			System.Data.DataSet dsDs = new System.Data.DataSet();
			Ds.Fill(dsDs); Ds.Dispose();
			// Werksoort is sorted by Code, werkgebied and disciplines by Naam, and the rest by
			// Omschrijving; this is the order in which the combo items appear.
			DataView dvWerksoort = new DataView(dsDs.Tables[0], "", "Code", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;

			OdbcDataAdapter Wg = new OdbcDataAdapter( "Select * from Swerkgebied where Klant = ?" , sqlCon);
			Wg.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Wg.Fill(dsDs); Wg.Dispose();
			DataView dvWerkgebied = new DataView(dsDs.Tables[0], "", "Naam", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;

			OdbcDataAdapter F = new OdbcDataAdapter( "Select * from Sfuncgebied where Klant = ?" , sqlCon);
			F.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			F.Fill(dsDs); F.Dispose();
			// Sfuncgebied rows also carry a Functie column, which CCode_combo later filters on.
			dvDisciplines = new DataView(dsDs.Tables[0], "", "Naam", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;

			OdbcDataAdapter Nr = new OdbcDataAdapter( "Select * from Snorm where Klant = ?" , sqlCon);
			Nr.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Nr.Fill(dsDs); Nr.Dispose();
			DataView dvNorm = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;

			OdbcDataAdapter Pr = new OdbcDataAdapter( "Select * from Sproctype where Klant = ?" , sqlCon);
			Pr.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Pr.Fill(dsDs); Pr.Dispose();
			DataView dvProctype = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter To = new OdbcDataAdapter( "Select * from Stargettype where Klant = ?" , sqlCon);
			To.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			To.Fill(dsDs); To.Dispose();
			DataView dvTargettype = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter Pe = new OdbcDataAdapter( "Select * from Sproceseenheid where Klant = ?" , sqlCon);
			Pe.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Pe.Fill(dsDs); Pe.Dispose();
			DataView dvProceseenheid = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter Tr = new OdbcDataAdapter( "Select * from Starget where Klant = ?" , sqlCon);
			Tr.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Tr.Fill(dsDs); Tr.Dispose();
			DataView dvTarget = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter Pst = new OdbcDataAdapter( "Select * from Sprocestype where Klant = ?" , sqlCon);
			Pst.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Pst.Fill(dsDs); Pst.Dispose();
			DataView dvProcestype = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter Hs = new OdbcDataAdapter( "Select * from Shandelingstype where Klant = ?" , sqlCon);
			Hs.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Hs.Fill(dsDs); Hs.Dispose();
			DataView dvHandelingstype = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;

			OdbcDataAdapter Ts = new OdbcDataAdapter( "Select * from Stype where Klant = ?" , sqlCon);
			Ts.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Ts.Fill(dsDs); Ts.Dispose();
			DataView dvTypen = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			
			OdbcDataAdapter Rs = new OdbcDataAdapter( "Select * from Sregelsoort where Klant = ?" , sqlCon);
			Rs.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
			dsDs = new System.Data.DataSet();
			Rs.Fill(dsDs); Rs.Dispose();
			DataView dvRegelsoort = new DataView(dsDs.Tables[0], "", "Omschrijving", DataViewRowState.CurrentRows);
			dsDs.Dispose() ;
			// The connection is closed after the last query; from here on the views are read from
			// memory.
			sqlCon.Close() ;
			
			
			// Each combo starts with a blank-text entry whose value "leeg" means no choice; the
			// handlers turn it back into an empty code, and index 0 is the reset position
			// everywhere.
			cmbWerksoort.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvWerksoort )
			{
				// Key is the trimmed lower-case description shown in the list, and Value is the
				// trimmed code written into the text box.
				cmbWerksoort.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}

			cmbWerkgebied.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvWerkgebied )
			{
				// Werkgebied and discipline items use Naam and Nummer instead of Omschrijving and
				// Code.
				cmbWerkgebied.Items.Add( new DictionaryEntry( drv["Naam"].ToString().Trim().ToLower() , drv["Nummer"].ToString().Trim()) ) ;
			}

			cmbDiscipline.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvDisciplines )
			{
				cmbDiscipline.Items.Add( new DictionaryEntry( drv["Naam"].ToString().Trim().ToLower() , drv["Nummer"].ToString().Trim()) ) ;
			}

			cmbNorm.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvNorm )
			{
				cmbNorm.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}

			cmbProctype.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvProctype )
			{
				cmbProctype.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}
			
			cmbTargettype.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvTargettype )
			{
				cmbTargettype.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}

			cmbProceseenheid.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvProceseenheid )
			{
				cmbProceseenheid.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}
			
			cmbTarget.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvTarget )
			{
				cmbTarget.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}

			cmbProcestype.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvProcestype )
			{
				cmbProcestype.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}
			
			cmbHandelingstype.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
			foreach ( DataRowView drv in dvHandelingstype )
			{
				cmbHandelingstype.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}

			cmbType.Items.Add( new DictionaryEntry("" , "leeg")) ;
			foreach ( DataRowView drv in dvTypen )
			{
				cmbType.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}
			
			cmbRegelsoort.Items.Add( new DictionaryEntry("" , "leeg")) ;
			foreach ( DataRowView drv in dvRegelsoort )
			{
				cmbRegelsoort.Items.Add( new DictionaryEntry( drv["Omschrijving"].ToString().Trim().ToLower() , drv["Code"].ToString().Trim()) ) ;
			}
			
			
			// vullen met ingekomen waardes
			
			bStart = false ;
			
			// sInhoud indices are fixed: 0 to 11 hold the fields, 12 the query, 13 the work kind, 14
			// to 17 the extra fields and 18 the target type. aanmaken_new_FormClosing writes back in
			// the same layout.
			txtWerkgebied.Text = sInhoud[ 0 ] ;
			txtDiscipline.Text = sInhoud[ 1 ] ;
			txtNorm.Text = sInhoud[ 2 ] ;
			txtProctype.Text = sInhoud[ 3 ] ;
			txtProceseenheid.Text = sInhoud[ 4 ] ;
			txtTarget.Text = sInhoud[ 5 ] ;
			txtProcestype.Text = sInhoud[ 6 ] ;
			txtHandelingstype.Text = sInhoud[ 7 ] ;
			txtType.Text = sInhoud[ 8 ] ;
			txtRegelsoort.Text = sInhoud[ 9 ] ;
			txtOmschrijving.Text = sInhoud[ 10 ] ;
			txtEis.Text = sInhoud[ 11 ] ;
			tSql.Text = sInhoud[ 12 ] ;
			txtWerksoort.Text = sInhoud[ 13 ] ;
			txtCmBestektekstid.Text = sInhoud[ 14 ] ;
			txtCmPercentageid.Text = sInhoud[ 15 ] ;
			txtVolgnummer.Text = sInhoud[ 16 ] ;
			txtMaxAantal.Text = sInhoud[ 17 ] ;
			txtTargettype.Text = sInhoud[ 18 ] ;
			
			// Restoring ran with the guard down, so the combos were not moved to the restored
			// codes and show no selection until the user edits a field or picks an item.
			bStart = true ;
			
			// Every view except dvDisciplines is released here.
			dvWerkgebied.Dispose() ;
			dvTargettype.Dispose() ;
			dvTypen.Dispose() ;
			dvHandelingstype.Dispose() ;
			dvProcestype.Dispose() ;
			dvRegelsoort.Dispose() ;
			dvProceseenheid.Dispose() ;
			dvProctype.Dispose() ;
			dvWerksoort.Dispose() ;
			dvTarget.Dispose() ;
			dvNorm.Dispose() ;
		}
		
		
		/// <summary>
		/// Handler for every combo except cmbDiscipline: copies the chosen code into the text box
		/// named "txt" plus the combo's suffix, so cmbNorm writes to txtNorm.
		/// </summary>
		void CCode_selection_changed_code(Object sender, EventArgs e)
		{
			if ( ! bStart ) return ;
			bStart = false ;
			ComboBox cmb = ( ComboBox ) sender ;
			DictionaryEntry myDicE = (DictionaryEntry) cmb.SelectedItem ;
			// Substring(3) drops the "cmb" prefix.
			string code = "txt" + cmb.Name.Substring( 3 ) ;
			// Only direct children of the form are searched, and all paired text boxes sit there.
			foreach ( Control c in this.Controls )
			{
				if ( c.Name == code )
				{
					TextBox t = ( TextBox ) c ;
					// Written with the guard down, so CCode_combo does not reselect the combo in
					// return.
					t.Text = myDicE.Value ;
					if ( t.Text == "leeg" ) t.Text = "" ;
					break ;
				}
			}
			// The guard is back up before the werkgebied branch, so clearing txtDiscipline at its
			// end runs CCode_combo, which selects the first discipline item.
			bStart = true ;
			
			// Picking a werkgebied reloads the discipline list from Sgebruiker for the company:
			// filtered on Functie when a werkgebied code is set, and all of the company's users
			// otherwise.
			if ( cmb.Name == "cmbWerkgebied" ) // Disciplines
			{
				string sGebruiker = "Select * from Sgebruiker where klant = ?" ;
				OdbcConnection sqlCon = new OdbcConnection( sConnection );
				sqlCon.Open();
				if ( txtWerkgebied.Text != "" )
				{
					sGebruiker = sGebruiker + " and Functie = ?" ;
				}
				OdbcDataAdapter da = new OdbcDataAdapter( sGebruiker , sqlCon ) ;
				da.SelectCommand.Parameters.AddWithValue( "klant" , sKlant ) ;
				if ( txtWerkgebied.Text != "" ) da.SelectCommand.Parameters.AddWithValue( "functie" , txtWerkgebied.Text ) ;
				DataTable dt = new DataTable();
				da.Fill( dt ) ;
				da.Dispose() ;

				sqlCon.Close() ;

				DataView dv = new DataView(dt, "", "Naam", DataViewRowState.CurrentRows);

				cmbDiscipline.Items.Clear() ;
				cmbDiscipline.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
				foreach ( DataRowView r in dv )
				{
					// Values here are "Id - Nummer", which the spaced-dash form of Tekstcombinatie
					// turns into a match on either part. For example, Id 1 and Nummer 3 give "1 -
					// 3".
					cmbDiscipline.Items.Add( new DictionaryEntry( r["Naam"].ToString().Trim().ToLower() ,
					                                         r["Id"].ToString().Trim() + " - " +
					                                         r["Nummer"].ToString().Trim()) ) ;
				}
				dv.Dispose() ;
				dt.Dispose() ;
				
				txtDiscipline.Text = "" ; // leeg maken, geen relatie meer mogelijk
			}
		}
		
		/// <summary>
		/// Handler for cmbDiscipline alone; it only copies the value into txtDiscipline and never
		/// reloads anything.
		/// </summary>
		void CCode_kies(Object sender, EventArgs e)
		{
			if ( ! bStart ) return ;
			bStart = false ;
			DictionaryEntry myDicE = (DictionaryEntry) cmbDiscipline.SelectedItem ;
			// The catch turns a missing selection, for example after the list has been cleared,
			// into an empty code.
			try
			{
				txtDiscipline.Text = myDicE.Value ;
				if ( txtDiscipline.Text == "leeg" ) txtDiscipline.Text = "" ;
			}
			catch
			{
				txtDiscipline.Text = "" ;
			}
			bStart = true ;
		}
		
		/// <summary>
		/// Handler for every code text box: finds the combo named "cmb" plus the text box's suffix
		/// and selects the item whose value equals the typed code, or index 0 when none does.
		/// </summary>
		void CCode_combo(object sender, EventArgs e)
		{
			if ( ! bStart ) return ;
			bStart = false ;
			TextBox txt = ( TextBox ) sender ;
			try // omgaan met lege velden
			{
				// Numeric text is compared in its parsed form, so "07" parses to 7 and matches an
				// item valued "7"; an item valued "07" is not found.
				int i = int.Parse( txt.Text ) ;
				string code = "cmb" + txt.Name.Substring( 3 ) ;
				foreach ( Control c in this.Controls )
				{
					if ( c.Name == code )
					{
						ComboBox t = ( ComboBox ) c ;
						bool gevonden = false ;
						for ( int k = 0  ;  k < t.Items.Count ; k++ )
						{
							DictionaryEntry myDicE = (DictionaryEntry) t.Items[ k ] ;
							// Both sides are strings, so == compares their contents.
							if  ( myDicE.Value == i.ToString() )
							{
								gevonden = true ;
								t.SelectedIndex = k ;
								break ;
							}
						}
						if ( ! gevonden ) t.SelectedIndex = 0 ;
					}
				}
			}
			catch
			{
				// Reached for empty or non-numeric text. Only txtNorm, whose codes can hold
				// letters, is matched literally; any other box resets its combo to the first item.
				string code = "cmb" + txt.Name.Substring( 3 ) ;
				foreach ( Control c in this.Controls )
				{
					if ( c.Name == code )
					{
						if ( txt.Name == "txtNorm" ) // codes met letters
						{
							ComboBox t = ( ComboBox ) c ;
							bool gevonden = false ;
							for ( int k = 0  ;  k < t.Items.Count ; k++ )
							{
								DictionaryEntry myDicE = (DictionaryEntry) t.Items[ k ] ;
								if  ( myDicE.Value == txt.Text )
								{
									gevonden = true ;
									t.SelectedIndex = k ;
									break ;
								}
							}
							if ( ! gevonden ) t.SelectedIndex = 0 ;
						}
						else
						{
							ComboBox t = ( ComboBox ) c ;
							t.SelectedIndex = 0 ;
						}
					}
				}
			}
			
			// Typing a werkgebied filters the cached disciplines by Functie instead of querying
			// Sgebruiker, so the discipline values here are plain Nummer, not "Id - Nummer".
			if ( txt.Name == "txtWerkgebied" ) // Disciplines
			{
				cmbDiscipline.Items.Clear() ;
				DataTable dt = dvDisciplines.ToTable() ;
				cmbDiscipline.Items.Add( new DictionaryEntry( "" , "leeg" ) ) ;
				// Quotes are doubled so the typed code stays a string literal in the DataView
				// filter; an empty code filters on Functie = ''.
				DataView dvDisc = new DataView( dt , "Functie = '" + txtWerkgebied.Text.Replace( "'" , "''" ) + "'" , "Nummer" , DataViewRowState.CurrentRows ) ;
				foreach ( DataRowView dr in dvDisc )
				{
					cmbDiscipline.Items.Add( new DictionaryEntry( dr["Naam"].ToString().Trim().ToLower() , dr["Nummer"].ToString().Trim()) ) ;
				}
				dvDisc.Dispose() ;
				// The reset and the clearing of txtDiscipline both happen with the guard down, so
				// neither triggers a handler.
				cmbDiscipline.SelectedIndex = 0 ;
				txtDiscipline.Text = "" ;
			}
			bStart = true ;
		}
		
		/// <summary>
		/// Builds the WHERE clause from every non-empty text box, one Tekstcombinatie call per box,
		/// and writes the result to tSql.
		/// </summary>
		void tTest()
		{
			// The klant condition comes first. sTest is never empty after this line, so every
			// later call gets c > 0 and its conditions start with " and ": each box narrows the
			// company's rules.
			string sTest = "SELECT id FROM sregels sp WHERE sp.klant = '" + sKlant.Replace( "'" , "''" ) + "'" ;
			
			if ( txtWerkgebied.Text != "" ) sTest = sTest + Tekstcombinatie( txtWerkgebied.Text , "sp.werkgebied" , sTest.Length ) ;
			if ( txtDiscipline.Text != "" ) sTest += Tekstcombinatie( txtDiscipline.Text , "sp.discipline" , sTest.Length ) ;
			if ( txtNorm.Text != "" ) sTest += Tekstcombinatie( txtNorm.Text , "sp.norm" , sTest.Length ) ;
			if ( txtWerksoort.Text != "" ) sTest += Tekstcombinatie( txtWerksoort.Text , "sp.werksoort" , sTest.Length ) ;
			if ( txtProctype.Text != "" ) sTest += Tekstcombinatie( txtProctype.Text , "sp.proctype" , sTest.Length ) ;
			if ( txtProceseenheid.Text != "" ) sTest += Tekstcombinatie( txtProceseenheid.Text , "sp.proceseenheid" , sTest.Length ) ;
			if ( txtTarget.Text != "" ) sTest += Tekstcombinatie( txtTarget.Text , "sp.target" , sTest.Length ) ;
			if ( txtProcestype.Text != "" ) sTest += Tekstcombinatie( txtProcestype.Text , "sp.procestype" , sTest.Length ) ;
			// Column names do not always follow the box names: handelingstype maps to sp.hndlstype
			// and type maps to sp.typeid.
			if ( txtHandelingstype.Text != "" ) sTest += Tekstcombinatie( txtHandelingstype.Text , "sp.hndlstype" , sTest.Length ) ;
			if ( txtType.Text != "" ) sTest += Tekstcombinatie( txtType.Text , "sp.typeid" , sTest.Length ) ;
			if ( txtRegelsoort.Text != "" ) sTest += Tekstcombinatie( txtRegelsoort.Text , "sp.regelsoort" , sTest.Length ) ;
			if ( txtTargettype.Text != "" ) sTest += Tekstcombinatie( txtTargettype.Text , "sp.targettype" , sTest.Length ) ;
			if ( txtOmschrijving.Text != "" ) sTest += Tekstcombinatie( txtOmschrijving.Text , "sp.omschrijving" , sTest.Length ) ;
			if ( txtEis.Text != "" ) sTest += Tekstcombinatie( txtEis.Text , "sp.eis" , sTest.Length ) ;
			if ( txtMaxAantal.Text != "" ) sTest += Tekstcombinatie( txtMaxAantal.Text , "sp.maxaantal" , sTest.Length ) ;
			if ( txtCmBestektekstid.Text != "" ) sTest += Tekstcombinatie( txtCmBestektekstid.Text , "sp.cm_bestektekstid" , sTest.Length ) ;
			if ( txtVolgnummer.Text != "" ) sTest += Tekstcombinatie( txtVolgnummer.Text , "sp.volgnummer" , sTest.Length ) ;
			if ( txtCmPercentageid.Text != "" ) sTest += Tekstcombinatie( txtCmPercentageid.Text , "sp.cm_percentageid" , sTest.Length ) ;
			
			// This overwrites any hand edit in tSql, so each run uses the query rebuilt from the
			// fields.
			tSql.Text = sTest ;
		}
		
		/// <summary>
		/// Runs tTest, counts the matching rows and asks before accepting; only a Yes stores the
		/// query.
		/// </summary>
		void CRun_Click(object sender, EventArgs e)
		{
			tTest() ;

			OdbcConnection sqlCon = new OdbcConnection();

			sqlCon.ConnectionString = sConnection ;
			try
			{
				sqlCon.Open();
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message ) ;
				// An open failure closes the whole form and leaves sSql and bSqlChanged as they
				// were.
				Close() ;
				return ;
			}
			
			// Everything up to the first "from" is replaced by a count of ids. For example,
			// "SELECT id FROM sregels sp WHERE ..." gives "SELECT count(id) FROM sregels sp WHERE
			// ...".
			int i = tSql.Text.ToLower().IndexOf( "from" ) ;
			string sqlInstruct = "SELECT count(id) " + tSql.Text.Substring( i ) ;
			
			OdbcDataAdapter dr = new OdbcDataAdapter( sqlInstruct , sqlCon );
			DataSet ds = new DataSet();
			dr.Fill( ds ) ;
			dr.Dispose() ;
			// The count comes back as the first cell of the first row.
			int aantal = Int32.Parse( ds.Tables[ 0 ].Rows[ 0 ][ 0 ].ToString() ) ;
			ds.Dispose() ;
			
			sqlCon.Close() ;

			if ( aantal > 0 )
			{
				if ( MessageBox.Show( aantal.ToString() + " Regel(s) geselecteerd; doorgaan ?" , "Toets Standaardregels" , MessageBoxButtons.YesNo ) == DialogResult.Yes )
				{
					bSqlChanged = true ;
				}
				else
				{
					return ;
				}
			}
			else
			{
				MessageBox.Show( aantal.ToString() + " Regel(s) geselecteerd" , "Toets Standaardregels" ) ;
				return ;
			}
			// The form stays open; the fields are copied back only when it is later closed.
			sSql = tSql.Text ;
		}
		
		void aanmaken_new_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Without a confirmed run, sInhoud keeps the values passed in.
			if ( bSqlChanged )
			{
				// The index layout must match Aanmaken_newLoad.
				sInhoud[ 0 ] = txtWerkgebied.Text ;
				sInhoud[ 1 ] = txtDiscipline.Text ;
				sInhoud[ 2 ] = txtNorm.Text ;
				sInhoud[ 3 ] = txtProctype.Text ;
				sInhoud[ 4 ] = txtProceseenheid.Text ;
				sInhoud[ 5 ] = txtTarget.Text ;
				sInhoud[ 6 ] = txtProcestype.Text ;
				sInhoud[ 7 ] = txtHandelingstype.Text ;
				sInhoud[ 8 ] = txtType.Text ;
				sInhoud[ 9 ] = txtRegelsoort.Text ;
				sInhoud[ 10 ] = txtOmschrijving.Text ;
				sInhoud[ 11 ] = txtEis.Text ;
				sInhoud[ 12 ] = tSql.Text ;
				sInhoud[ 13 ] = txtWerksoort.Text ;
				sInhoud[ 14 ] = txtCmBestektekstid.Text ;
				sInhoud[ 15 ] = txtCmPercentageid.Text ;
				sInhoud[ 16 ] = txtVolgnummer.Text ;
				sInhoud[ 17 ] = txtMaxAantal.Text ;
				sInhoud[ 18 ] = txtTargettype.Text ;
			}
		}
		
		/// <summary>
		/// Combo item: Key is the shown text and Value is the code. This nested type is separate
		/// from System.Collections.DictionaryEntry, which is not imported here.
		/// </summary>
		class DictionaryEntry
		{
				public string Key ;
				public string Value ;

				public DictionaryEntry( string Key , string Value )
				{
						this.Key = Key ;
						this.Value = Value ;
				}

				public override string ToString()
				{
						// The combos show ToString, so the list displays the lower-case
						// description and the first entry shows as blank.
						return Key;
				}
		}
		
		/// <summary>
		/// Empties every "txt" box and moves every "cmb" combo to its first item with the guard
		/// down, so nothing syncs. tSql keeps its text because its name lacks the prefix, and
		/// cmbDiscipline keeps its current, possibly filtered, list.
		/// </summary>
		void CClear_Click(object sender, EventArgs e)
		{
			bStart = false ;
			foreach ( Control c in this.Controls )
			{
				if ( c.Name.StartsWith( "txt" ) )
				{
					TextBox t = ( TextBox ) c ;
					t.Text = "" ;
				}
				if ( c.Name.StartsWith( "cmb" ) )
				{
					ComboBox t = ( ComboBox ) c ;
					t.SelectedIndex = 0 ;
				}
			}
			bStart = true ;
		}
		
		/// <summary>
		/// '\r' is Enter. Pressing it in any text box runs the selection as if bRun were
		/// clicked.
		/// </summary>
		void txt_KeyPress( object sender , KeyPressEventArgs e )
		{
			if ( e.KeyChar == '\r' )
			{
				// CRun_Click reads neither argument, so null is passed for both.
				CRun_Click( null , null ) ;
			}
		}
		
		/// <summary>
		/// Turns one field value sWaarde into SQL conditions on column sKolom. Commas are removed
		/// first. Markers are tested in a fixed order and the first one found decides the form, so
		/// reordering the checks changes the results. Single quotes are doubled through Literaal.
		/// </summary>
		private string Tekstcombinatie( string sWaarde , string sKolom , int iLengte)
		{
			// sEn becomes " and " whenever iLengte is above zero, and it prefixes every form
			// returned below.
			string sEn = "" ;
			string sZonderKomma = "" ;
			int iPos = 0 ;
			
			// The loop copies every character except commas, so "1,2" becomes "12" before any
			// marker is checked.
			while ( iPos < sWaarde.Length )
			{
				if ( sWaarde.Substring( iPos ,1 ) != "," ) sZonderKomma = sZonderKomma + sWaarde.Substring( iPos ,1 ) ;
				iPos++ ;
			}
			sWaarde = sZonderKomma ;
			// The underscore is tested first, so any value that holds one takes the suffix form
			// whatever other markers it has.
			int i = sWaarde.IndexOf( "_" ) ;
			
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;
				// Everything after the underscore is matched as a suffix. For example, "x_12"
				// gives "kolom Like '%12'".
				return sEn + sKolom + " Like '%" + Literaal( sWaarde.Substring( i + 1 ) ) + "'" ;
			}

			i = sWaarde.IndexOf( "%" ) ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;
				// Here two characters are skipped, the marker and the one after it. For example,
				// "%x12" gives "kolom Like '%12'".
				return sEn + sKolom + " Like '%" + Literaal( sWaarde.Substring( i + 2 ) ) + "'" ;
			}

			i = sWaarde.IndexOf("-") ;
			if ( i > -1 && sWaarde.IndexOf(" - ") < 0 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;
				// Everything after the first dash is used as a Like pattern without a leading
				// wildcard. For example, "a-12" gives "kolom Like '12'". A spaced dash is left to its
				// own form below.
				return sEn + sKolom + " Like '" + Literaal( sWaarde.Substring( i + 1 ) ) + "'" ;
			}

			i = sWaarde.IndexOf("*") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;
				// Like the percent form, this skips the marker and one more character, but it adds
				// no wildcard. For example, "*x12" gives "kolom Like '12'".
				return sEn + sKolom + " Like '" + Literaal( sWaarde.Substring( i + 2 ) ) + "'" ;
			}
			
			i = sWaarde.IndexOf("!") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;
				// Like the percent form, this skips the marker and one more character, but it
				// negates the match. For example, "!x12" gives "kolom Not Like '%12'".
				return sEn + sKolom + " Not Like '%" + Literaal( sWaarde.Substring( i + 2 ) ) + "'" ;
			}

			i = sWaarde.IndexOf("/") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;

				// The text splits into a prefix and a suffix match. For example, "A/B" gives "(kolom
				// Like 'A%' or kolom Like '%B')".
				return sEn + "(" + sKolom + " Like '" + Literaal( sWaarde.Substring( 0 , i ) ) + "%' or " + sKolom + " Like '%" + Literaal( sWaarde.Substring( i + 1 ) ) + "')" ;
			}

			i = sWaarde.IndexOf(" - ") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;

				// The "Id - Nummer" of a reloaded discipline matches either part. For example,
				// "1 - 3" gives "(kolom = '1' or kolom = '3')".
				return sEn + "(" + sKolom + " = '" + Literaal( sWaarde.Substring( 0 , i ) ) + "' or " + sKolom + " = '" + Literaal( sWaarde.Substring( i + 3 ) ) + "')" ;
			}

			i = sWaarde.IndexOf("?") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;

				// The text is passed whole to Like, so any wildcard or bracket characters typed in
				// it take part in the match.
				return sEn + sKolom + " like '" + Literaal( sWaarde ) + "'" ;
			}

			i = sWaarde.IndexOf("[") ;
			if ( i > -1 )
			{
				if ( iLengte > 0 ) sEn = sEn + " and " ;

				// Same pass-through as the "?" form, reached when the value holds a bracket but
				// none of the earlier markers.
				return sEn + sKolom + " like '" + Literaal( sWaarde ) + "'" ;
			}
			
			// With no marker, the value is matched exactly. For example, "12" gives " and kolom =
			// '12'".
			if ( iLengte > 0 ) sEn = sEn + " and " ;
			return sEn + sKolom + " = '" + Literaal( sWaarde ) + "'" ;
		}
		
		private static string Literaal( string s )
		{
			// Doubling single quotes keeps the value inside its quoted literal. For example, "d'a"
			// becomes "d''a".
			return s.Replace( "'" , "''" ) ;
		}
	}
}
