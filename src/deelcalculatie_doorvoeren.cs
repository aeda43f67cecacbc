namespace vallelix
{
    /// <summary>
    /// Carries part calculations through to stored series. For each series in dtReeks it matches
    /// the lines of dtDeelCalc against that series' ARRDEF rows and updates or inserts them. When
    /// the old totals agree with ARRUNSTD within 1, it writes new totals back to ARRUNSTD. The
    /// choices go back to the caller in sSettings.
    /// </summary>
    public class deelcalculatie_doorvoeren : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public string sConnection = "";
        public string sKlant = "";
        /// <summary>
        /// Only [0] to [5] are used, each "X" or "": [0] insert script, [1] add lines, [2] update
        /// lines, [3] inkoop codes, [4] article price, [5] inkoop yes. All stay null until the
        /// first store.
        /// </summary>
        public string[] sSettings = new string[10];

        /// <summary>
        /// The ten columns that key one series. Their order must match the placeholders in
        /// sKeyFilter, because ODBC binds parameters by position.
        /// </summary>
        private static readonly string[] sKeyColumns = new string[10] {"runstandaardcode", "runstandaardlengte", "runstandaardbreedte",
            "runstandaardhoogte", "runstandaardradius_breedte", "runstandaardradius_hoogte",
            "runstandaardkenmerk1", "runstandaardkenmerk2", "runstandaardkenmerk3", "runstandaardkenmerk4"};
        /// <summary>
        /// Ten placeholders in sKeyColumns order; getKeyValues supplies the values in that same
        /// order.
        /// </summary>
        private const string sKeyFilter = " WHERE runstandaardcode=? AND runstandaardlengte=? AND runstandaardbreedte=?" +
            " AND runstandaardhoogte=? AND runstandaardradius_breedte=? AND runstandaardradius_hoogte=?" +
            " AND runstandaardkenmerk1=? AND runstandaardkenmerk2=? AND runstandaardkenmerk3=? AND runstandaardkenmerk4=?";

        public deelcalculatie_doorvoeren()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enables each option panel only while its box is checked, and the whole settings area
        /// only for "send info". Form_load calls it with null arguments, so it must not use sender
        /// or e.
        /// </summary>
        private void check_processARPanel(object sender, System.EventArgs e)
        {
            if(chk_DC_add.Checked == true)
            {
                pan_DC_add.Enabled = true;
            }
            else
            {
                pan_DC_add.Enabled = false;
            }
            if(chk_DC_update.Checked == true)
            {
                pan_DC_update.Enabled = true;
            }
            else
            {
                pan_DC_update.Enabled = false;
            }
            if(rdb_ARP_sendInfo.Checked == true)
            {
                pan_settingsAR.Enabled = true;
            }
            else
            {
                pan_settingsAR.Enabled = false;
            }            
        }
        private void Form_load(object sender, System.EventArgs e)
        {
            // Every store writes [1]; [0] alone can't tell: it is "" both before any store and
            // for "send info".
            if (sSettings[1] != null)
            {
                if (sSettings[0] == "X")
                {
                    rdb_ARP_Insert.Checked = true;
                }
                else
                {
                    rdb_ARP_sendInfo.Checked = true;
                }
                if (sSettings[1] == "X")
                {
                    chk_DC_add.Checked = true;
                }
                else
                {
                    chk_DC_add.Checked = false;
                }
                if(sSettings[2] == "X")
                {
                    chk_DC_update.Checked = true;
                }
                else
                {
                    chk_DC_update.Checked = false;
                }
                if (sSettings[3] == "X")
                {
                    rdb_code_inkoop.Checked = true;
                }
                else
                {
                    rdb_code_wintapij.Checked = true;
                }
                if (sSettings[4] == "X")
                {
                    rdb_prijs_artikel.Checked = true;
                }
                else
                {
                    rdb_prijs_calc.Checked = true;
                }
                if (sSettings[5] == "X")
                {
                    rdb_inkoop_yes.Checked = true;
                }
                else
                {
                    rdb_DC_inkoop_no.Checked = true;
                }
            }
            // Needed after restoring, because setting a check to the value it already has raises
            // no CheckedChanged.
            check_processARPanel(null, null);
        }
        /// <summary>
        /// The flag mapping here must stay the same as in Form_load and btn_run_Click. Save never
        /// touches the database.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if(rdb_ARP_Insert.Checked == true)
            {
                sSettings[0] = "X";
            }
            else
            {
                sSettings[0] = "";
            }
            if(chk_DC_add.Checked == true)
            {
                sSettings[1] = "X";
            }
            else
            {
                sSettings[1] = "";
            }
            if(chk_DC_update.Checked == true)
            {
                sSettings[2] = "X";
            }
            else
            {
                sSettings[2] = "";
            }
            if(rdb_code_inkoop.Checked == true)
            {
                sSettings[3] = "X";
            }
            else
            {
                sSettings[3] = "";
            }
            if(rdb_prijs_artikel.Checked == true)
            {
                sSettings[4] = "X";
            }
            else
            {
                sSettings[4] = "";
            }
            if (rdb_inkoop_yes.Checked == true)
            {
                sSettings[5] = "X";
            }
            else
            {
                sSettings[5] = "";
            }
            Close();
        }
        /// <summary>
        /// A run stores the choices first, exactly as Save does, so the caller sees them after a
        /// run as well.
        /// </summary>
        private void btn_run_Click(object sender, System.EventArgs e)
        {
            if (rdb_ARP_Insert.Checked == true)
            {
                sSettings[0] = "X";
            }
            else
            {
                sSettings[0] = "";
            }
            if (chk_DC_add.Checked == true)
            {
                sSettings[1] = "X";
            }
            else
            {
                sSettings[1] = "";
            }
            if (chk_DC_update.Checked == true)
            {
                sSettings[2] = "X";
            }
            else
            {
                sSettings[2] = "";
            }
            if (rdb_code_inkoop.Checked == true)
            {
                sSettings[3] = "X";
            }
            else
            {
                sSettings[3] = "";
            }
            if (rdb_prijs_artikel.Checked == true)
            {
                sSettings[4] = "X";
            }
            else
            {
                sSettings[4] = "";
            }
            if (rdb_inkoop_yes.Checked == true)
            {
                sSettings[5] = "X";
            }
            else
            {
                sSettings[5] = "";
            }
            // With "insert script" chosen nothing is read or written; the form only closes.
            if (rdb_ARP_Insert.Checked == true)
            {
                Close();
            }
            else
            {
                System.Data.Odbc.OdbcConnection conn = new System.Data.Odbc.OdbcConnection(sConnection);

                conn.Open();
                // With neither add nor update checked, the connection opens and closes without
                // running any statement.
                if (chk_DC_add.Checked == true || chk_DC_update.Checked == true)
                {
                    p_bar.Value = 0;
                    p_bar.Maximum = dtReeks.Rows.Count;
                    p_bar.Visible = true;
                    foreach (System.Data.DataRow reeks in dtReeks.Rows)
                    {
                        p_bar.Value += 1;
                        p_bar.Update();
                        // cost price of the series
                        string sSql = "SELECT * FROM ARRUNSTD" + sKeyFilter;

                        // Every row of dtReeks must hold all ten key columns.
                        System.Data.Odbc.OdbcCommand selectCommand = createCommand(sSql, conn, getKeyValues(reeks));
                        System.Data.Odbc.OdbcDataAdapter adapter = new System.Data.Odbc.OdbcDataAdapter(selectCommand);
                        System.Data.DataSet dSet_result = new System.Data.DataSet();
                        adapter.Fill(dSet_result);
                        adapter.Dispose();
                        // Without a cost row, or with a cell that does not parse, a price stays 0.
                        // Each price is read on its own, so one unreadable cell leaves the other
                        // two intact.
                        double prijs_reals = 0, prijs_deel = 0, prijs_overhead = 0;
                        if (dSet_result.Tables[0].Rows.Count == 0)
                        {
                            System.Console.WriteLine("select fail: " + sSql);
                            
                        }
                        else
                        {
                            try
                            {
                                prijs_reals = double.Parse(dSet_result.Tables[0].Rows[0]["runstandaardcost"].ToString());
                            }
                            catch { }
                            try
                            {
                                prijs_deel = double.Parse(dSet_result.Tables[0].Rows[0]["devisieDomein"].ToString());
                            }
                            catch { }
                            try
                            {
                                prijs_overhead = double.Parse(dSet_result.Tables[0].Rows[0]["runstandaardoverhead"].ToString());
                            }
                            catch { }
                        }

                        System.Data.DataSet checkCalculations = getCalculations(reeks, conn);
                        if (checkCalculations.Tables[0].Rows.Count == 0)
                        {
                            System.Console.WriteLine("select fail: " + sSql);
                        }
                        // Totals come only from rows whose trimmed deelrubrieksoort_code is
                        // "SOORT". Blank saldo cells are skipped; any other cell must parse in the
                        // current culture. These totals are taken before any update, so the check
                        // further down compares the old rows.
                        double reals_total = 0, external_total = 0;
                        for (int x = 0; x < checkCalculations.Tables[0].Rows.Count; x++)
                        {
                            System.Data.DataRow deelDoor = checkCalculations.Tables[0].Rows[x];
                            if (deelDoor["deelrubrieksoort_code"].ToString().Trim() == "SOORT")
                            {
                                if (deelDoor["Tsaldo"].ToString().Trim() != "")
                                {
                                    reals_total += double.Parse(deelDoor["Tsaldo"].ToString());
                                }
                                if (deelDoor["Ssaldo"].ToString().Trim() != "")
                                {
                                    external_total += double.Parse(deelDoor["Ssaldo"].ToString());
                                }
                            }
                        }
                        // Ends up as the highest Tgnummer among the series rows, and inserts
                        // number on from it. Every Tgnummer must be a whole number.
                        int count_add_regels = 0;
                        foreach (System.Data.DataRow deeldoorvoer_regel in dtDeelCalc.Rows)
                        {
                            // A line matches a stored row on trimmed inkkode and Tgtype. Every
                            // matching row is updated, and any match prevents an insert.
                            string sSearch_code = deeldoorvoer_regel["inkkode"].ToString().Trim();
                            string sSearch_type = deeldoorvoer_regel["Tgtype"].ToString().Trim();
                            bool add_item = false;
                            for (int x = 0; x < checkCalculations.Tables[0].Rows.Count; x++)
                            {
                                System.Data.DataRow row_calc = checkCalculations.Tables[0].Rows[x];
                                if (int.Parse(row_calc["Tgnummer"].ToString()) > count_add_regels)
                                {
                                    count_add_regels = int.Parse(row_calc["Tgnummer"].ToString());
                                }
                                if (row_calc["inkkode"].ToString().Trim() == sSearch_code &&
                                    row_calc["Tgtype"].ToString().Trim() == sSearch_type)
                                {
                                    add_item = true;
                                    string arttype = row_calc["deelrubrieksoort_code"].ToString();
                                    // standaardsoort keeps the stored row's code, unless "calc"
                                    // pricing is chosen, in which case the line's own code is
                                    // written.
                                    if (rdb_prijs_calc.Checked == true)
                                    {
                                        arttype = deeldoorvoer_regel["deelrubrieksoort_code"].ToString();
                                    }
                                    if(chk_DC_update.Checked == true)
                                    {
                                        // Slot order: Tgprijs, Ststd, Tgnorm, TgaantalUA,
                                        // TgTotaal, Ssaldo, Tsaldo, with commas turned into
                                        // points.
                                        string[] drParts = new string[7];
                                        drParts[0] = deeldoorvoer_regel["Tgprijs"].ToString().Replace(",", ".");
                                        drParts[1] = deeldoorvoer_regel["Ststd"].ToString().Replace(",", ".");
                                        drParts[2] = deeldoorvoer_regel["Tgnorm"].ToString().Replace(",", ".");
                                        drParts[3] = deeldoorvoer_regel["TgaantalUA"].ToString().Replace(",", ".");
                                        drParts[4] = deeldoorvoer_regel["TgTotaal"].ToString().Replace(",", ".");
                                        drParts[5] = deeldoorvoer_regel["Ssaldo"].ToString().Replace(",", ".");
                                        drParts[6] = deeldoorvoer_regel["Tsaldo"].ToString().Replace(",", ".");
                                        double value = 0, calc = 0, temp = 0;
                                        // The stored price is parsed in the current culture. If it
                                        // does not parse, the line's values are written unchanged.
                                        bool parsed = double.TryParse(row_calc["Tgprijs"].ToString(), out value);
                                        if(parsed == true )
                                        {
                                            // drParts hold points as decimal separator whatever the culture
                                            System.Globalization.CultureInfo punt = System.Globalization.CultureInfo.InvariantCulture;
                                            if (drParts[1] != "")
                                            {
                                                // Example: stored price 12.5 and Ststd 4 give Ssaldo
                                                // "50.00".
                                                drParts[5] = (value * double.Parse(drParts[1], punt)).ToString("0.00").Replace(",", ".");
                                            }
                                            if(drParts[2] != "")
                                            {
                                                drParts[6] = (value * double.Parse(drParts[2], punt)).ToString("0.00").Replace(",", ".");
                                            }

                                            // Example: price 2, no norm, TgaantalUA 3 and TgTotaal
                                            // 5 give 2 x 3 + 2 x 5 = 16, which becomes Tsaldo
                                            // below.
                                            parsed = double.TryParse(drParts[2], System.Globalization.NumberStyles.Float, punt, out temp);
                                            if (parsed == true)
                                            {
                                                calc += (value * temp);
                                            }

                                            parsed = double.TryParse(drParts[3], System.Globalization.NumberStyles.Float, punt, out temp);
                                            if (parsed == true)
                                            {
                                                calc += (value * temp);
                                            }
                                            parsed = double.TryParse(drParts[4], System.Globalization.NumberStyles.Float, punt, out temp);
                                            if (parsed == true)
                                            {
                                                calc += (value * temp);
                                            }
                                            // the sum stands in for Tsaldo only where no norm gave it above
                                            if (drParts[2] == "")
                                                drParts[6] = calc.ToString().Replace(",", ".");
                                            parsed = double.TryParse(drParts[6], System.Globalization.NumberStyles.Float, punt, out temp);
                                            if(parsed == true)
                                            {
                                                calc += (prijs_overhead + temp);
                                            }
                                        }

                                        // Values must follow the order of the "?" marks: Tgtype,
                                        // the slots, standaardsoort, the ten keys, then Tgnummer.
                                        // That makes 19 values in this form and 20 in the other.
                                        System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
                                        // A blank Tgtype becomes null here and reaches the
                                        // database as "".
                                        values.Add(fixOdbcNaam(row_calc["Tgtype"].ToString()));
                                        if(rdb_DC_inkoop_no.Checked == true)
                                        {
                                            sSql = "UPDATE ARRDEF" +
                                            " SET Tgtype=?, TgstdK=?, TgaantalK=?, TgaantalUA=?," +
                                            " TgprijsUA=?, Ssaldo=?, Tsaldo=?, standaardsoort=?" +
                                            sKeyFilter + " AND Tgnummer=?";
                                            // Starts at 1 because this statement has no column for
                                            // Tgprijs; the other form writes it to Tgaantal.
                                            for (int p = 1; p < drParts.Length; p++)
                                            {
                                                values.Add(drParts[p]);
                                            }
                                        }
                                        else
                                        {
                                            sSql = "UPDATE ARRDEF" +
                                            " SET Tgtype=?, Tgaantal=?, TgstdK=?, TgaantalK=?, TgaantalUA=?," +
                                            " TgprijsUA=?, Ssaldo=?, Tsaldo=?, standaardsoort=?" +
                                            sKeyFilter + " AND Tgnummer=?";
                                            // All seven slots go in, the first one as Tgaantal.
                                            values.AddRange(drParts);
                                        }
                                        values.Add(arttype);
                                        // The stored row's key and Tgnummer select exactly the row
                                        // that matched.
                                        values.AddRange(getKeyValues(row_calc));
                                        values.Add(row_calc["Tgnummer"].ToString());
                                        System.Data.Odbc.OdbcCommand command2 = createCommand(sSql, conn, values);
                                        command2.ExecuteNonQuery();
                                        command2.Dispose();
                                    }
                                }
                            }
                            // Inserts need at least one stored row, because the key, Ints and
                            // Tgeenheid are copied from the first one.
                            if (add_item == false && chk_DC_add.Checked == true && checkCalculations.Tables[0].Rows.Count > 0)
                            {
                                string arttype = deeldoorvoer_regel["deelrubrieksoort_code"].ToString();
                                // With "inkoop" codes chosen, every new line is typed NORM
                                // whatever its own code.
                                if (rdb_code_inkoop.Checked == true)
                                {
                                    arttype = "NORM";
                                }
                                // Raised before use, so a new line gets the next number. Example:
                                // if the highest is 7, the insert gets 8 and a second insert in
                                // the same series gets 9.
                                count_add_regels += 1;
                                System.Data.DataRow row_calc = checkCalculations.Tables[0].Rows[0];

                                // Inserted lines take the line's values as they are, with only
                                // commas turned into points; no price is recalculated.
                                string[] drParts = new string[7];
                                drParts[0] = deeldoorvoer_regel["Tgprijs"].ToString().Replace(",", ".");
                                drParts[1] = deeldoorvoer_regel["Ststd"].ToString().Replace(",", ".");
                                drParts[2] = deeldoorvoer_regel["Tgnorm"].ToString().Replace(",", ".");
                                drParts[3] = deeldoorvoer_regel["TgaantalUA"].ToString().Replace(",", ".");
                                drParts[4] = deeldoorvoer_regel["TgTotaal"].ToString().Replace(",", ".");
                                drParts[5] = deeldoorvoer_regel["Ssaldo"].ToString().Replace(",", ".");
                                drParts[6] = deeldoorvoer_regel["Tsaldo"].ToString().Replace(",", ".");

                                // The column list is not in sKeyColumns order, so the values below
                                // copy it field by field rather than using getKeyValues. There are
                                // 23 columns and 23 values.
                                sSql = "INSERT INTO ARRDEF" +
                                    " (runstandaardcode, runstandaardlengte, runstandaardbreedte," +
                                    " runstandaardkenmerk2, Ints, runstandaardhoogte," +
                                    " runstandaardradius_breedte, runstandaardkenmerk1, runstandaardradius_hoogte," +
                                    " runstandaardkenmerk3, runstandaardkenmerk4, Tgeenheid," +
                                    " Tgnummer, Tgcode, Tgaantal, Tgtype," +
                                    " TgstdK, TgaantalK, TgaantalUA, TgprijsUA," +
                                    " Ssaldo, Tsaldo, standaardsoort)" +
                                    " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                                System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
                                values.Add(row_calc["runstandaardcode"].ToString());
                                values.Add(row_calc["runstandaardlengte"].ToString());
                                values.Add(row_calc["runstandaardbreedte"].ToString());
                                values.Add(row_calc["runstandaardkenmerk2"].ToString());
                                values.Add(row_calc["Ints"].ToString());
                                values.Add(row_calc["runstandaardhoogte"].ToString());
                                values.Add(row_calc["runstandaardradius_breedte"].ToString());
                                values.Add(row_calc["runstandaardkenmerk1"].ToString());
                                values.Add(row_calc["runstandaardradius_hoogte"].ToString());
                                values.Add(row_calc["runstandaardkenmerk3"].ToString());
                                values.Add(row_calc["runstandaardkenmerk4"].ToString());
                                values.Add(row_calc["Tgeenheid"].ToString());
                                values.Add(count_add_regels.ToString());
                                values.Add(fixOdbcNaam(deeldoorvoer_regel["inkkode"].ToString()));
                                values.Add(drParts[0]);
                                values.Add(deeldoorvoer_regel["Tgtype"].ToString());
                                for (int p = 1; p < drParts.Length; p++)
                                {
                                    values.Add(drParts[p]);
                                }
                                values.Add(arttype);
                                
                                System.Console.WriteLine(sSql);

                                System.Data.Odbc.OdbcCommand command2 = createCommand(sSql, conn, values);
                                command2.ExecuteNonQuery();
                                command2.Dispose();
                            }
                        }
                        // check the totals against the stored cost price
                        bool checkOk = true;
                        double total = 0;
                        if (dSet_result.Tables[0].Rows.Count > 0)
                        {
                            // A missing row or an unparseable price leaves total at 0.
                            double.TryParse(dSet_result.Tables[0].Rows[0]["Tgprijs"].ToString(), out total);
                        }
                        // Both checks allow a difference of up to 1 either way. Example: external
                        // total 10 at price 3 against devisieDomein 29.5 differs by 0.5 and
                        // passes.
                        double calculed = (external_total * total) - prijs_deel;
                        if (calculed > 1 || calculed < -1)
                        {
                            checkOk = false;
                        }
                        calculed = reals_total - prijs_reals;
                        if (calculed > 1 || calculed < -1)
                        {
                            checkOk = false;
                        }
                        // Only when both checks pass are the rows read again, now including this
                        // run's updates and inserts, and the new totals written.
                        if (checkOk == true)
                        {
                            checkCalculations = getCalculations(reeks, conn);
                            if (checkCalculations.Tables[0].Rows.Count == 0)
                            {
                                System.Console.WriteLine("select fail: " + sSql);
                            }
                            reals_total = 0;
                            external_total = 0;
                            for (int x = 0; x < checkCalculations.Tables[0].Rows.Count; x++)
                            {
                                System.Data.DataRow deelDoor = checkCalculations.Tables[0].Rows[x];
                                if (deelDoor["deelrubrieksoort_code"].ToString().Trim() == "SOORT")
                                {
                                    if (deelDoor["Tsaldo"].ToString().Trim() != "")
                                    {
                                        reals_total += double.Parse(deelDoor["Tsaldo"].ToString());
                                    }
                                    if (deelDoor["Ssaldo"].ToString().Trim() != "")
                                    {
                                        external_total += double.Parse(deelDoor["Ssaldo"].ToString());
                                    }
                                }
                            }
                            checkCalculations.Dispose();
                            if (dSet_result.Tables[0].Rows.Count > 0)
                            {
                                System.Data.DataRow devision = dSet_result.Tables[0].Rows[0];
                                double val = 0, markUp = 0, reals = 0, external = 0, calcs = 0;
                                try
                                {
                                    // A price or overhead that does not parse counts as 0.
                                    double.TryParse(devision["Tgprijs"].ToString(), out val);
                                }
                                catch { }
                                try
                                {
                                    double.TryParse(devision["runstandaardoverhead"].ToString(), out markUp);
                                }
                                catch { }
                                // Example: price 2, reals_total 10, overhead 1.5 and
                                // external_total 4 give 20 + 12 = 32 as runstandaardcost.
                                reals = val * reals_total;
                                external = val * (markUp * external_total);
                                calcs = reals + external;
                                sSql = "UPDATE ARRUNSTD SET devisieDomein=?, devisieConstructie=?," +
                                    " devisieProductguide=?, devisieOptie=?, runstandaardcost=?" +
                                    sKeyFilter;

                                System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
                                // Values come in SET order, then the key. Commas become points so
                                // the text always uses a point.
                                values.Add(reals_total.ToString().Replace(",", "."));
                                values.Add(external_total.ToString().Replace(",", "."));
                                values.Add(reals.ToString().Replace(",", "."));
                                values.Add(external.ToString().Replace(",", "."));
                                values.Add(calcs.ToString().Replace(",", "."));
                                values.AddRange(getKeyValues(devision));

                                System.Console.WriteLine(sSql);

                                System.Data.Odbc.OdbcCommand command2 = createCommand(sSql, conn, values);
                                command2.ExecuteNonQuery();
                                command2.Dispose();
                            }
                        }
                        dSet_result.Dispose();
                        checkCalculations.Dispose();
                    }
                }
                conn.Close();
            }
            p_bar.Value = 0;
            p_bar.Visible = false;
            // Both tables are disposed on every path, including "insert script", so the caller
            // should not use them after a run.
            dtDeelCalc.Dispose();
            dtReeks.Dispose();
            Close();
        }
        /// <summary>
        /// Returns all ARRDEF rows of one series; the caller disposes the returned set.
        /// </summary>
        private System.Data.DataSet getCalculations(System.Data.DataRow reeks, System.Data.Odbc.OdbcConnection conn)
        {
            string sSql = "SELECT * FROM ARRDEF" + sKeyFilter;
            System.Data.Odbc.OdbcCommand selectCommand = createCommand(sSql, conn, getKeyValues(reeks));
            System.Data.Odbc.OdbcDataAdapter adapter = new System.Data.Odbc.OdbcDataAdapter(selectCommand);
            System.Data.DataSet set = new System.Data.DataSet();
            adapter.Fill(set);
            adapter.Dispose();
            return set;
        }
        /// <summary>
        /// Returns ten values in sKeyColumns order as text; a DBNull cell gives "". A missing
        /// column throws.
        /// </summary>
        private System.Collections.Generic.List<string> getKeyValues(System.Data.DataRow row)
        {
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            foreach (string column in sKeyColumns)
            {
                values.Add(row[column].ToString());
            }
            return values;
        }
        /// <summary>
        /// ODBC ignores parameter names and binds by position, so the values must come in the order
        /// of the "?" marks. A null value is sent as "".
        /// </summary>
        private System.Data.Odbc.OdbcCommand createCommand(string sSql, System.Data.Odbc.OdbcConnection conn, System.Collections.Generic.List<string> values)
        {
            System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand(sSql, conn);
            foreach (string value in values)
            {
                command.Parameters.AddWithValue("?", value ?? "");
            }
            return command;
        }
        /// <summary>
        /// Trims the text; null or empty gives null, which createCommand sends as "".
        /// </summary>
        private string fixOdbcNaam(string sNaam)
        {
            if (string.IsNullOrEmpty(sNaam) == false)
            {
                return sNaam.Trim();
            }
            return null;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deelcalculatie_doorvoeren));
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_run = new System.Windows.Forms.Button();
            this.pan_DC_update = new System.Windows.Forms.Panel();
            this.rdb_prijs_calc = new System.Windows.Forms.RadioButton();
            this.rdb_prijs_artikel = new System.Windows.Forms.RadioButton();
            this.chk_DC_update = new System.Windows.Forms.CheckBox();
            this.pan_DC_add = new System.Windows.Forms.Panel();
            this.rdb_code_wintapij = new System.Windows.Forms.RadioButton();
            this.rdb_code_inkoop = new System.Windows.Forms.RadioButton();
            this.chk_DC_add = new System.Windows.Forms.CheckBox();
            this.rdb_ARP_sendInfo = new System.Windows.Forms.RadioButton();
            this.rdb_ARP_Insert = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdb_DC_inkoop_no = new System.Windows.Forms.RadioButton();
            this.rdb_inkoop_yes = new System.Windows.Forms.RadioButton();
            this.p_bar = new System.Windows.Forms.ProgressBar();
            this.pan_inkoop_update = new System.Windows.Forms.Panel();
            this.pan_main_ = new System.Windows.Forms.Panel();
            this.pan_settingsAR = new System.Windows.Forms.Panel();
            this.pan_AR_sendInfo = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pan_DC_update.SuspendLayout();
            this.pan_DC_add.SuspendLayout();
            this.pan_inkoop_update.SuspendLayout();
            this.pan_main_.SuspendLayout();
            this.pan_settingsAR.SuspendLayout();
            this.pan_AR_sendInfo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Image = ((System.Drawing.Image)(vallelix.Properties.Resources.xq));
            this.btn_save.Location = new System.Drawing.Point(329, 12);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(36, 27);
            this.btn_save.TabIndex = 5;
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_run
            // 
            this.btn_run.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_run.Image = ((System.Drawing.Image)(vallelix.Properties.Resources.xp));
            this.btn_run.Location = new System.Drawing.Point(288, 12);
            this.btn_run.Name = "btn_run";
            this.btn_run.Size = new System.Drawing.Size(35, 27);
            this.btn_run.TabIndex = 4;
            this.btn_run.UseVisualStyleBackColor = true;
            this.btn_run.Click += new System.EventHandler(this.btn_run_Click);
            // 
            // pan_DC_update
            // 
            this.pan_DC_update.Controls.Add(this.rdb_prijs_calc);
            this.pan_DC_update.Controls.Add(this.rdb_prijs_artikel);
            this.pan_DC_update.Location = new System.Drawing.Point(37, 146);
            this.pan_DC_update.Name = "pan_DC_update";
            this.pan_DC_update.Size = new System.Drawing.Size(268, 59);
            this.pan_DC_update.TabIndex = 3;
            // 
            // rdb_prijs_calc
            // 
            this.rdb_prijs_calc.AutoSize = true;
            this.rdb_prijs_calc.Location = new System.Drawing.Point(3, 32);
            this.rdb_prijs_calc.Name = "rdb_prijs_calc";
            this.rdb_prijs_calc.Size = new System.Drawing.Size(243, 17);
            this.rdb_prijs_calc.TabIndex = 2;
            this.rdb_prijs_calc.Text = "Payload inkoop items based on islist calculations";
            this.toolTip1.SetToolTip(this.rdb_prijs_calc, "All calculations will be taken into account on the mention row.");
            this.rdb_prijs_calc.UseVisualStyleBackColor = true;
            // 
            // rdb_prijs_artikel
            // 
            this.rdb_prijs_artikel.AutoSize = true;
            this.rdb_prijs_artikel.Checked = true;
            this.rdb_prijs_artikel.Location = new System.Drawing.Point(3, 9);
            this.rdb_prijs_artikel.Name = "rdb_prijs_artikel";
            this.rdb_prijs_artikel.Size = new System.Drawing.Size(254, 17);
            this.rdb_prijs_artikel.TabIndex = 1;
            this.rdb_prijs_artikel.TabStop = true;
            this.rdb_prijs_artikel.Text = "Payload inkoop items based on SET item calculations";
            this.toolTip1.SetToolTip(this.rdb_prijs_artikel, "All calculations are depended on main product group item, reset back on bullit in" +
                    " latest version.");
            this.rdb_prijs_artikel.UseVisualStyleBackColor = true;
            // 
            // chk_DC_update
            // 
            this.chk_DC_update.AutoSize = true;
            this.chk_DC_update.Location = new System.Drawing.Point(21, 132);
            this.chk_DC_update.Name = "chk_DC_update";
            this.chk_DC_update.Size = new System.Drawing.Size(239, 17);
            this.chk_DC_update.TabIndex = 2;
            this.chk_DC_update.Text = "Also update and import changed ihem code\'s";
            this.toolTip1.SetToolTip(this.chk_DC_update, "When all editing is done, inkoop items may be altered. Only should be turned on w" +
                    "hen wish to keep this aspect correct.");
            this.chk_DC_update.UseVisualStyleBackColor = true;
            this.chk_DC_update.CheckedChanged += new System.EventHandler(this.check_processARPanel);
            // 
            // pan_DC_add
            // 
            this.pan_DC_add.Controls.Add(this.rdb_code_wintapij);
            this.pan_DC_add.Controls.Add(this.rdb_code_inkoop);
            this.pan_DC_add.Location = new System.Drawing.Point(37, 47);
            this.pan_DC_add.Name = "pan_DC_add";
            this.pan_DC_add.Size = new System.Drawing.Size(268, 59);
            this.pan_DC_add.TabIndex = 1;
            // 
            // rdb_code_wintapij
            // 
            this.rdb_code_wintapij.AutoSize = true;
            this.rdb_code_wintapij.Location = new System.Drawing.Point(3, 32);
            this.rdb_code_wintapij.Name = "rdb_code_wintapij";
            this.rdb_code_wintapij.Size = new System.Drawing.Size(271, 17);
            this.rdb_code_wintapij.TabIndex = 2;
            this.rdb_code_wintapij.Text = "Add new item code\'s who\'s are in mentioned inkoop list";
            this.toolTip1.SetToolTip(this.rdb_code_wintapij, "Add all codes who are missing to header.");
            this.rdb_code_wintapij.UseVisualStyleBackColor = true;
            // 
            // rdb_code_inkoop
            // 
            this.rdb_code_inkoop.AutoSize = true;
            this.rdb_code_inkoop.Checked = true;
            this.rdb_code_inkoop.Location = new System.Drawing.Point(3, 9);
            this.rdb_code_inkoop.Name = "rdb_code_inkoop";
            this.rdb_code_inkoop.Size = new System.Drawing.Size(195, 17);
            this.rdb_code_inkoop.TabIndex = 1;
            this.rdb_code_inkoop.TabStop = true;
            this.rdb_code_inkoop.Text = "Only update inkoop items not in NORM";
            this.toolTip1.SetToolTip(this.rdb_code_inkoop, "This only adds items who are already present as inkoop item in calculation, but n" +
                    "ot in the mentioned norm item.");
            this.rdb_code_inkoop.UseVisualStyleBackColor = true;
            // 
            // chk_DC_add
            // 
            this.chk_DC_add.AutoSize = true;
            this.chk_DC_add.Location = new System.Drawing.Point(21, 33);
            this.chk_DC_add.Name = "chk_DC_add";
            this.chk_DC_add.Size = new System.Drawing.Size(156, 17);
            this.chk_DC_add.TabIndex = 0;
            this.chk_DC_add.Text = "Add payload item\'s on basis";
            this.toolTip1.SetToolTip(this.chk_DC_add, "Add missing inkoop items as well.");
            this.chk_DC_add.UseVisualStyleBackColor = true;
            this.chk_DC_add.CheckedChanged += new System.EventHandler(this.check_processARPanel);
            // 
            // rdb_ARP_sendInfo
            // 
            this.rdb_ARP_sendInfo.AutoSize = true;
            this.rdb_ARP_sendInfo.Location = new System.Drawing.Point(17, 55);
            this.rdb_ARP_sendInfo.Name = "rdb_ARP_sendInfo";
            this.rdb_ARP_sendInfo.Size = new System.Drawing.Size(217, 17);
            this.rdb_ARP_sendInfo.TabIndex = 2;
            this.rdb_ARP_sendInfo.Text = "Send calculation to external tool, and check vals";
            this.rdb_ARP_sendInfo.UseVisualStyleBackColor = true;
            this.rdb_ARP_sendInfo.CheckedChanged += new System.EventHandler(this.check_processARPanel);
            // 
            // rdb_ARP_Insert
            // 
            this.rdb_ARP_Insert.AutoSize = true;
            this.rdb_ARP_Insert.Checked = true;
            this.rdb_ARP_Insert.Location = new System.Drawing.Point(17, 32);
            this.rdb_ARP_Insert.Name = "rdb_ARP_Insert";
            this.rdb_ARP_Insert.Size = new System.Drawing.Size(81, 17);
            this.rdb_ARP_Insert.TabIndex = 1;
            this.rdb_ARP_Insert.TabStop = true;
            this.rdb_ARP_Insert.Text = "Insert script";
            this.rdb_ARP_Insert.UseVisualStyleBackColor = true;
            this.rdb_ARP_Insert.CheckedChanged += new System.EventHandler(this.check_processARPanel);
            // 
            // rdb_DC_inkoop_no
            // 
            this.rdb_DC_inkoop_no.AutoSize = true;
            this.rdb_DC_inkoop_no.Checked = true;
            this.rdb_DC_inkoop_no.Location = new System.Drawing.Point(3, 26);
            this.rdb_DC_inkoop_no.Name = "rdb_DC_inkoop_no";
            this.rdb_DC_inkoop_no.Size = new System.Drawing.Size(45, 17);
            this.rdb_DC_inkoop_no.TabIndex = 2;
            this.rdb_DC_inkoop_no.TabStop = true;
            this.rdb_DC_inkoop_no.Text = "No, ";
            this.toolTip1.SetToolTip(this.rdb_DC_inkoop_no, "After payload has been changed, no point in changing code\'s.");
            this.rdb_DC_inkoop_no.UseVisualStyleBackColor = true;
            // 
            // rdb_inkoop_yes
            // 
            this.rdb_inkoop_yes.AutoSize = true;
            this.rdb_inkoop_yes.Location = new System.Drawing.Point(3, 3);
            this.rdb_inkoop_yes.Name = "rdb_inkoop_yes";
            this.rdb_inkoop_yes.Size = new System.Drawing.Size(35, 17);
            this.rdb_inkoop_yes.TabIndex = 1;
            this.rdb_inkoop_yes.Text = "Yes";
            this.toolTip1.SetToolTip(this.rdb_inkoop_yes, "New payload added, will also be checked for code ");
            this.rdb_inkoop_yes.UseVisualStyleBackColor = true;
            // 
            // p_bar
            // 
            this.p_bar.Location = new System.Drawing.Point(2, 395);
            this.p_bar.Name = "p_bar";
            this.p_bar.Size = new System.Drawing.Size(372, 10);
            this.p_bar.TabIndex = 6;
            this.p_bar.Visible = false;
            // 
            // pan_inkoop_update
            // 
            this.pan_inkoop_update.Controls.Add(this.rdb_DC_inkoop_no);
            this.pan_inkoop_update.Controls.Add(this.rdb_inkoop_yes);
            this.pan_inkoop_update.Location = new System.Drawing.Point(37, 247);
            this.pan_inkoop_update.Name = "pan_inkoop_update";
            this.pan_inkoop_update.Size = new System.Drawing.Size(88, 48);
            this.pan_inkoop_update.TabIndex = 4;
            // 
            // pan_main_
            // 
            this.pan_main_.BackColor = System.Drawing.Color.White;
            this.pan_main_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_main_.Controls.Add(this.pan_settingsAR);
            this.pan_main_.Controls.Add(this.panel2);
            this.pan_main_.Controls.Add(this.rdb_ARP_Insert);
            this.pan_main_.Controls.Add(this.rdb_ARP_sendInfo);
            this.pan_main_.Location = new System.Drawing.Point(2, 3);
            this.pan_main_.Name = "pan_main_";
            this.pan_main_.Size = new System.Drawing.Size(373, 387);
            this.pan_main_.TabIndex = 7;
            // 
            // pan_settingsAR
            // 
            this.pan_settingsAR.Controls.Add(this.pan_AR_sendInfo);
            this.pan_settingsAR.Controls.Add(this.pan_DC_update);
            this.pan_settingsAR.Controls.Add(this.chk_DC_update);
            this.pan_settingsAR.Controls.Add(this.pan_inkoop_update);
            this.pan_settingsAR.Controls.Add(this.panel4);
            this.pan_settingsAR.Controls.Add(this.panel5);
            this.pan_settingsAR.Controls.Add(this.pan_DC_add);
            this.pan_settingsAR.Controls.Add(this.chk_DC_add);
            this.pan_settingsAR.Enabled = false;
            this.pan_settingsAR.Location = new System.Drawing.Point(0, 80);
            this.pan_settingsAR.Name = "pan_settingsAR";
            this.pan_settingsAR.Size = new System.Drawing.Size(370, 307);
            this.pan_settingsAR.TabIndex = 7;
            // 
            // pan_AR_sendInfo
            // 
            this.pan_AR_sendInfo.BackColor = System.Drawing.Color.DodgerBlue;
            this.pan_AR_sendInfo.Controls.Add(this.label3);
            this.pan_AR_sendInfo.Location = new System.Drawing.Point(0, 215);
            this.pan_AR_sendInfo.Name = "pan_AR_sendInfo";
            this.pan_AR_sendInfo.Size = new System.Drawing.Size(370, 26);
            this.pan_AR_sendInfo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(254, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Process by sending part info to tool";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(0, 103);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(370, 26);
            this.panel4.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "Update code\'s before insert";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(370, 26);
            this.panel5.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "How to proceed";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 26);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Input";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btn_save);
            this.panel6.Controls.Add(this.btn_run);
            this.panel6.Location = new System.Drawing.Point(-1, 409);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(385, 55);
            this.panel6.TabIndex = 16;
            // 
            // deelcalculatie_doorvoeren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 463);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pan_main_);
            this.Controls.Add(this.p_bar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(396, 502);
            this.MinimumSize = new System.Drawing.Size(396, 502);
            this.Name = "deelcalculatie_doorvoeren";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update standard cost PIJS";
            this.Load += new System.EventHandler(this.Form_load);
            this.pan_DC_update.ResumeLayout(false);
            this.pan_DC_update.PerformLayout();
            this.pan_DC_add.ResumeLayout(false);
            this.pan_DC_add.PerformLayout();
            this.pan_inkoop_update.ResumeLayout(false);
            this.pan_inkoop_update.PerformLayout();
            this.pan_main_.ResumeLayout(false);
            this.pan_main_.PerformLayout();
            this.pan_settingsAR.ResumeLayout(false);
            this.pan_settingsAR.PerformLayout();
            this.pan_AR_sendInfo.ResumeLayout(false);
            this.pan_AR_sendInfo.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Must be set before a run: one row per series, holding the ten key columns.
        /// </summary>
        public System.Data.DataTable dtReeks;
        /// <summary>
        /// The lines to carry through. They need inkkode, Tgtype, deelrubrieksoort_code and the
        /// seven price columns read in btn_run_Click.
        /// </summary>
        public System.Data.DataTable dtDeelCalc;
        public double dBrMat;
        public double dBrArb;
        private System.Windows.Forms.CheckBox chk_DC_add;
        private System.Windows.Forms.RadioButton rdb_ARP_sendInfo;
        private System.Windows.Forms.RadioButton rdb_ARP_Insert;
        private System.Windows.Forms.Panel pan_DC_add;
        private System.Windows.Forms.RadioButton rdb_prijs_calc;
        private System.Windows.Forms.RadioButton rdb_prijs_artikel;
        private System.Windows.Forms.CheckBox chk_DC_update;
        private System.Windows.Forms.Panel pan_DC_update;
        private System.Windows.Forms.RadioButton rdb_code_wintapij;
        private System.Windows.Forms.RadioButton rdb_code_inkoop;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_run;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ProgressBar p_bar;
        private System.Windows.Forms.Panel pan_main_;
        private System.Windows.Forms.Panel pan_inkoop_update;
        private System.Windows.Forms.RadioButton rdb_inkoop_yes;
        private System.Windows.Forms.RadioButton rdb_DC_inkoop_no;
        private System.Windows.Forms.Panel pan_settingsAR;
        private System.Windows.Forms.Panel pan_AR_sendInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
    }
}
