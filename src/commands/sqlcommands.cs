/*
 * Reads and writes database tables over ODBC, using the connection string in sConnection and
 * putting sI400 straight into the SQL text, so both properties must be set before any other call.
 * Queries go through _GetTable or, for M218, through their own connection code; each opens and
 * closes a connection per call and returns a filled DataTable or DataView. Writes go through
 * _ExecuteParameterized or _ExecuteCommands, which run their statements in one transaction, roll
 * back everything on the first failure, print the failing statement and return false. _UpdateM250
 * and _UpdateM218 only build UPDATE text from a DataRow and return it without running it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Odbc;

namespace vallelix.commands
{
    public class sqlcommands
    {
        #region properties
        /// <summary>
        /// Placed inside brackets to qualify most table names, and placed bare, unquoted, where
        /// I400 is compared in _DeleteMxxx, _UpdateM250 and _UpdateM218.
        /// </summary>
        private string _sI400;
        public string sI400
        {
            set
            {
                _sI400 = value;
            }
            get
            {
                return _sI400;
            }
        }

        /// <summary>
        /// Every method opens and closes its own connection with this string, so no connection
        /// stays open between calls.
        /// </summary>
        private string _sConnection;
        public string sConnection
        {
            set
            {
                _sConnection = value;
            }
            get
            {
                return _sConnection;
            }
        }
        #endregion
        #region Private part
        /// <summary>
        /// ODBC binds parameters by position to the ? markers, so the names P0, P1 and so on only
        /// keep them distinct, and sParameters must follow the order of the markers. Null values
        /// are sent as empty strings. A query with no matches returns an empty table, and errors
        /// from Open or Fill reach the caller.
        /// </summary>
        private System.Data.DataTable _GetTable(string sSQLcommand, params string[] sParameters)
        {
            DataTable tbl = new DataTable();
            using (OdbcConnection conn = new OdbcConnection(sConnection))
            {
                conn.Open();
                using (OdbcDataAdapter odbcData = new OdbcDataAdapter(sSQLcommand, conn))
                {
                    for (int iParameter = 0; iParameter < sParameters.Length; iParameter++)
                    {
                        odbcData.SelectCommand.Parameters.AddWithValue("P" + iParameter, sParameters[iParameter] ?? "");
                    }
                    odbcData.Fill(tbl);
                }
                conn.Close();
            }
            return tbl;
        }
        /// <summary>
        /// Runs each pair of SQL text and parameter values in list order inside one transaction. If
        /// all succeed it commits and returns true; the first exception rolls back every earlier
        /// statement, is written to the console with the failing text, and gives false instead of
        /// being rethrown. Errors from Open or BeginTransaction occur outside the try and do
        /// propagate. An empty list commits nothing and returns true.
        /// </summary>
        private bool _ExecuteParameterized(List<KeyValuePair<string, string[]>> sCommands)
        {
            bool bExecuted = false;

            using (OdbcConnection conn = new OdbcConnection(sConnection))
            {
                conn.Open();
                using (OdbcTransaction tr = conn.BeginTransaction())
                {
                    // Holds the statement being run so the catch block can report which one
                    // failed.
                    string sCurrent = "";
                    try
                    {
                        foreach (KeyValuePair<string, string[]> sCommand in sCommands)
                        {
                            sCurrent = sCommand.Key;
                            using (OdbcCommand cmd = conn.CreateCommand())
                            {
                                // An ODBC command on a connection with a pending local transaction
                                // must be enlisted in it, or ExecuteNonQuery throws.
                                cmd.Transaction = tr;
                                cmd.CommandText = sCommand.Key;
                                for (int iParameter = 0; iParameter < sCommand.Value.Length; iParameter++)
                                {
                                    cmd.Parameters.AddWithValue("P" + iParameter, sCommand.Value[iParameter] ?? "");
                                }
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tr.Commit();
                        bExecuted = true;
                    }
                    catch (System.Exception ex)
                    {
                        tr.Rollback();
                        System.Console.WriteLine("Fout: " + sCurrent + " - " + ex.Message);
                        bExecuted = false;
                    }
                }
                conn.Close();
            }
            return bExecuted;
        }
        /// <summary>
        /// Doubles each double quote so the value can sit inside a double-quoted literal, and turns
        /// null into an empty string; for example ab"c becomes ab""c.
        /// </summary>
        private static string _Quote(string sValue)
        {
            return (sValue ?? "").Replace("\"", "\"\"");
        }

        #endregion
        #region Public part
        public bool _ExecuteCommands(List<string> sCommands)
        {
            bool bExecuted = false;

            using (OdbcConnection conn = new OdbcConnection(sConnection))
            {
                conn.Open();
                using (OdbcCommand cmd = conn.CreateCommand())
                {
                    using (OdbcTransaction tr = conn.BeginTransaction())
                    {
                        cmd.Transaction = tr;
                        int iCount = 0;
                        // Sorts the caller's list in place with the default string comparer, so
                        // statements run in sorted order and not in the order given. Identical
                        // strings end up next to each other, which lets the loop skip repeats: B,
                        // A, B becomes A, B, B and runs A and B once each. A null list throws
                        // here, before the try.
                        sCommands.Sort();
                        // Because sOld starts empty, an empty string in the list matches it and is
                        // skipped.
                        string sOld = "";
                        try
                        {
                            while (iCount < sCommands.Count)
                            {
                                if (sOld != sCommands[iCount])
                                {
                                    cmd.CommandText = sCommands[iCount];
                                    cmd.ExecuteNonQuery();
                                }
                                sOld = sCommands[iCount];
                                iCount++;
                            }
                            tr.Commit();

                            bExecuted = true;
                        }
                        catch (System.Exception ex)
                        {
                            tr.Rollback();
                            // CommandText is set just before each execution, so it holds the
                            // statement that failed.
                            System.Console.WriteLine("Fout: " + cmd.CommandText + " - " + ex.Message);
                            bExecuted = false;
                        }
                    }
                }
                conn.Close();
            }

            return bExecuted;
        }
        /// <summary>
        /// Reads every row of the table under the sI400 qualifier through _GetTable, with no
        /// parameters; the same pattern follows for M200 and M220.
        /// </summary>
        public System.Data.DataTable _GetI040()
        {
            return _GetTable("SELECT * " + "FROM [" + sI400 + "].I040 ");
        }
        public System.Data.DataTable _GetM200()
        {
            return _GetTable("SELECT * " + "FROM [" + sI400 + "].M200 ");
        }
        public System.Data.DataTable _GetM220()
        {
            return _GetTable("SELECT * " + "FROM [" + sI400 + "].M220 ");
        }
        /// <summary>
        /// Unlike the other reads, the table name here has no sI400 qualifier; sUser is bound to
        /// the one ? marker.
        /// </summary>
        public System.Data.DataTable _GetM262(string sUser)
        {
            return _GetTable("SELECT * " + "FROM M262 WHERE M262.T262 = ?", sUser);
        }
        /// <summary>
        /// The returned view keeps only rows whose I200 is 'xx' or '00', sorted by I200 then I202;
        /// the underlying table still holds every row read.
        /// </summary>
        public DataView _GetM318V()
        {
            System.Data.DataTable dt = _GetTable("SELECT * " + "FROM [" + sI400 + "].M318V ");
            System.Data.DataView dv = new DataView(dt);
            dv.RowFilter = "I200= 'xx' OR I200 = '00'";
            dv.Sort = "I200 ASC, I202 ASC";
            dv.RowStateFilter = DataViewRowState.CurrentRows;
            return dv;
        }
        /// <summary>
        /// Sends two statements to _ExecuteParameterized, so they commit together or not at all,
        /// with the delete first. Both compare the &amp; expression over I200, I202 and T202
        /// against the three values joined in C#, for example A, 01 and x give A01x. The insert
        /// copies M260 from rows whose joined key matches and whose M260 is -30.
        /// </summary>
        public bool _InsertM318(string sI200, string sI202, string sT202, string sM260)
        {
            List<KeyValuePair<string, string[]>> sCommands = new List<KeyValuePair<string, string[]>>();
            string sDelete = "DELETE FROM [" + sI400 + "].M318 WHERE ( (M318.I200) = ? And (M318.I202) = ? And (M318.T202) = ? ) OR ( (M318.I200 & M318.I202 & M318.T202) = ? )";
            sCommands.Add(new KeyValuePair<string, string[]>(sDelete, new string[] { sI200, sI202, sT202, sI200 + sI202 + sT202 }));
            sCommands.Add(new KeyValuePair<string, string[]>("INSERT INTO [" + sI400 + "].M318 (I200, I202, T202, M260) SELECT ?, ?, ?, M318.M260 FROM M318 WHERE ( (M318.I200 & M318.I202 & M318.T202) = ? AND (M318.M260) = -30 )", new string[] { sI200, sI202, sT202, sI200 + sI202 + sT202 }));
            return _ExecuteParameterized(sCommands);
        }
        /// <summary>
        /// Runs the same delete alone in a transaction of one statement.
        /// </summary>
        public bool _DeleteM318(string sI200, string sI202, string sT202)
        {
            List<KeyValuePair<string, string[]>> sCommands = new List<KeyValuePair<string, string[]>>();
            sCommands.Add(new KeyValuePair<string, string[]>("DELETE FROM [" + sI400 + "].M318 WHERE ( (M318.I200) = ? And (M318.I202) = ? And (M318.T202) = ? ) OR ( (M318.I200 & M318.I202 & M318.T202) = ? )", new string[] { sI200, sI202, sT202, sI200 + sI202 + sT202 }));
            return _ExecuteParameterized(sCommands);
        }
        /// <summary>
        /// The table name comes from sTabel and sI400 is written bare into the text; the four key
        /// values are bound in order to the ? markers.
        /// </summary>
        public bool _DeleteMxxx(string sTabel, string sI200, string sI202, string sT202, string sM260)
        {
            List<KeyValuePair<string, string[]>> sCommands = new List<KeyValuePair<string, string[]>>();
            sCommands.Add(new KeyValuePair<string, string[]>("DELETE FROM " + sTabel + " WHERE (I400) = " + sI400 + " AND (I200) = ? AND (I202) = ? AND (T202) = ? AND (M260) = ? ", new string[] { sI200, sI202, sT202, sM260 }));
            return _ExecuteParameterized(sCommands);
        }
        /// <summary>
        /// Retourneer gesorteerde lijst.
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable _GetM218()
        {
            System.Data.DataTable dtSortedTable = new DataTable();

            using (OdbcConnection conn = new OdbcConnection(sConnection))
            {
                conn.Open();

                // The ORDER BY in the query does the sorting; the table is filled with every
                // column of M218.
                string sSQL = "SELECT * " + "FROM [" + sI400 + "].M218 ORDER BY I200 ASC, I202 ASC";

                OdbcCommand objCmd = new OdbcCommand(sSQL, conn);
                OdbcDataAdapter da = new OdbcDataAdapter(objCmd);
                da.Fill(dtSortedTable);
                da.Dispose();

                conn.Close();
            }

            return dtSortedTable;
        }
        /// <summary>
        /// Retourneer gesorteerde, getekende lijst.
        /// </summary>
        /// <param name="blvLijst">Lijst met aan te tekenen BLV-regels</param>
        /// <returns>Gesorteerde, getekende lijst</returns>
        public System.Data.DataTable _GetM218(List<string> blvLijst)
        {
            DataTable dtSortedTable = new DataTable();

            using (OdbcConnection conn = new OdbcConnection(sConnection))
            {
                conn.Open();

                string sSQL = "SELECT * FROM [" + sI400 + "].M218 WHERE (M218.I200 = ? AND M218.I202 = ? AND M218.T202 = ? AND M218.M260 = ?) ORDER BY I200 ASC, I202 ASC";

                // Each entry must be I200|I202|T202|M260 split on '|'; A|01|x|5 gives four
                // parameters, an entry with fewer than four parts throws IndexOutOfRangeException,
                // and extra parts are ignored. One query runs per entry on the same connection, so
                // ORDER BY sorts only inside each result and the whole table follows list order
                // first.
                int iCount = 0;
                while (iCount < blvLijst.Count)
                {
                    string[] sRegel = blvLijst[iCount].Split('|');

                    OdbcCommand objCmd = new OdbcCommand(sSQL, conn);
                    // These names are labels only; the values bind by position.
                    objCmd.Parameters.AddWithValue("I200", sRegel[0]);
                    objCmd.Parameters.AddWithValue("I202", sRegel[1]);
                    objCmd.Parameters.AddWithValue("T202", sRegel[2]);
                    objCmd.Parameters.AddWithValue("M260", sRegel[3]);

                    OdbcDataAdapter da = new OdbcDataAdapter(objCmd);
                    DataTable dtRegel = new DataTable();
                    da.Fill(dtRegel);
                    da.Dispose();

                    // While the result table is still empty, the fetched table is copied with its
                    // columns; after that its rows are appended by value. If early entries match
                    // nothing, a later result is copied instead, and an empty list returns a table
                    // without columns.
                    if (dtSortedTable.Rows.Count == 0)
                    {
                        dtSortedTable = dtRegel.Copy();
                    }
                    else
                    {
                        foreach (DataRow dtRow in dtRegel.Rows)
                        {
                            dtSortedTable.Rows.Add(dtRow.ItemArray);
                        }
                    }

                    dtRegel.Dispose();
                    iCount++;
                }

                conn.Close();
            }

            return dtSortedTable;
        }
        /// <summary>
        /// The four key values bind in order, and rows come back sorted by N261.
        /// </summary>
        public System.Data.DataTable _GetM250(string i200, string i202, string t202, string m260)
        {
            return _GetTable("SELECT * "
                + "FROM [" + sI400 + "].M250 WHERE (M250.I200 = ? AND M250.I202 = ? AND M250.T202 = ? AND M250.M260 = ?) ORDER BY M250.N261", i200, i202, t202, m260);
        }
        /// <summary>
        /// Builds the UPDATE text and returns it without running it. Numbers are turned into
        /// strings with the current culture and commas become dots, so 12,5 becomes 12.5. Key text
        /// is double-quoted through _Quote, while sI400 and N261 go in unquoted. The 21 pieces
        /// alternate fixed SQL text with values and are joined in order.
        /// </summary>
        public string _UpdateM250(DataRow dr)
        {
            string[] sSQLcommand = new string[21]{
                "UPDATE M250 SET V209 = " , dr[Columns.M250.V209].ToString().Replace(',', '.')
                , ", V222 = " , dr[Columns.M250.V222].ToString().Replace(',', '.')
                , ", V229 = " , dr[Columns.M250.V229].ToString().Replace(',', '.')
                , ", Natuur = " , dr[Columns.M250.Natuur].ToString().Replace(',', '.')
                , " WHERE ((M250.I400) = " , sI400
                , " AND M250.I200 = \"" , _Quote(dr[Columns.M250.I200].ToString())
                , "\" AND M250.I202 =  \"" , _Quote(dr[Columns.M250.I202].ToString())
                , "\" AND M250.T202 =  \"" , _Quote(dr[Columns.M250.T202].ToString())
                , "\" AND M250.M260 =  \"" , _Quote(dr[Columns.M250.M260].ToString())
                , "\" AND M250.N261 =  " , dr[Columns.M250.N261].ToString()
                , ");"};

            return String.Concat(sSQLcommand);
        }
        /// <summary>
        /// Builds the M218 UPDATE in the same way from 15 pieces: R218 as a number with a dot
        /// decimal, T218 and the keys as quoted text.
        /// </summary>
        public string _UpdateM218(DataRow dr)
        {
            string[] sSQLcommand = new string[15]{
                "UPDATE M218 SET R218 = " , dr[Columns.M218.R218].ToString().Replace(',', '.')
                , ", T218 = \"" , _Quote(dr[Columns.M218.T218].ToString())
                , "\" WHERE ((M218.I400) = " , sI400
                , " AND M218.I200 = \"" , _Quote(dr[Columns.M218.I200].ToString())
                , "\" AND M218.I202 =  \"" , _Quote(dr[Columns.M218.I202].ToString())
                , "\" AND M218.T202 =  \"" , _Quote(dr[Columns.M218.T202].ToString())
                , "\" AND M218.M260 =  \"" , _Quote(dr[Columns.M218.M260].ToString())
                , "\");"};
            return String.Concat(sSQLcommand);
        }

        /// <summary>
        /// Holds four settings and has no behaviour of its own; bPercentage starts false and the
        /// strings start null. It uses none of the outer class's state.
        /// </summary>
        public class clIndexering
        {
            private bool _bPercentage = false;
            public bool bPercentage
            {
                set
                {
                    _bPercentage = value;
                }
                get
                {
                    return _bPercentage;
                }
            }

            private string _sMateriaal;
            public string sMateriaal
            {
                set
                {
                    _sMateriaal = value;
                }
                get
                {
                    return _sMateriaal;
                }
            }

            private string _sOnderaannemer;
            public string sOnderaannemer
            {
                set
                {
                    _sOnderaannemer = value;
                }
                get
                {
                    return _sOnderaannemer;
                }
            }

            private string _sStelpost;
            public string sStelpost
            {
                set
                {
                    _sStelpost = value;
                }
                get
                {
                    return _sStelpost;
                }
            }
        }
        #endregion
    }
}
