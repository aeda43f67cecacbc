/*
 * Gives every test class the same access to the database and the screen. Herstel pipes a drop of
 * both databases plus schema.sql and demo.sql into the mariadb client over the server's socket.
 * Lees and Waarde read back through the ODBC DSN the program also uses. Veld reaches private
 * control fields by reflection, Antwoord answers message boxes from a timer, and Toon shows a form
 * and pumps its messages. The assembly attribute turns off test parallelization, because all
 * classes share and reload one database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vallelix.Tests
{
    /// <summary>The demo database through the real stack, and the screen as a user sees it.</summary>
    static class Hulp
    {
        public const string Connectie = "DSN=vallelix";
        /// <summary>
        /// Both the source tree and the server socket are found relative to the folder of the
        /// ODBCSYSINI path. If that variable is unset, the Path.Combine calls in Herstel throw.
        /// </summary>
        static readonly string Run = Path.GetDirectoryName(Environment.GetEnvironmentVariable("ODBCSYSINI"));

        /// <summary>Loads schema and demo data anew.</summary>
        public static void Herstel()
        {
            string db = Path.Combine(Run, "..", "src", "db");
            // Both databases are dropped first, the main one and the company database named `1`,
            // so the schema script always creates them from nothing.
            string sql = "DROP DATABASE IF EXISTS vallelix; DROP DATABASE IF EXISTS `1`;\n"
                + File.ReadAllText(Path.Combine(db, "schema.sql")) + File.ReadAllText(Path.Combine(db, "demo.sql"));
            // --no-defaults makes the client ignore option files, so only these arguments count.
            // It connects as root through the socket.
            ProcessStartInfo psi = new ProcessStartInfo("mariadb", "--no-defaults -uroot --socket=" + Path.Combine(Run, "mysqld.sock"))
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                // Closing stdin gives the client end of input; without it the client keeps waiting
                // and WaitForExit never returns.
                p.StandardInput.Close();
                p.WaitForExit();
                // A nonzero exit code means a statement in the scripts failed, and every test that
                // calls Herstel fails with it.
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>
        /// Each value is bound to a positional "?" in the order given, so waarden must follow the
        /// placeholders' order. Fill opens and closes the connection itself.
        /// </summary>
        public static DataTable Lees(string sql, params object[] waarden)
        {
            using (OdbcConnection conn = new OdbcConnection(Connectie))
            using (OdbcDataAdapter da = new OdbcDataAdapter(sql, conn))
            {
                foreach (object w in waarden)
                    da.SelectCommand.Parameters.AddWithValue("?", w);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static object Waarde(string sql, params object[] waarden)
        {
            DataTable dt = Lees(sql, waarden);
            // Returns the first column of the first row, or null when there is no row. Callers
            // that cast the result to a value type then throw.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static T Veld<T>(object o, string naam)
        {
            // Finds public and nonpublic instance fields declared on the runtime type. An unknown
            // name gives null from GetField and a NullReferenceException here.
            return (T)o.GetType().GetField(naam, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs actie while message boxes are answered in turn with antwoorden (OK when they run out);
        /// returns the texts of the boxes that were shown.
        /// </summary>
        public static List<string> Antwoord(Action actie, params DialogResult[] antwoorden)
        {
            // A non-public nested form type of the Windows Forms assembly, looked up by name; its
            // msgbox_text field is read the same way.
            Type tBox = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
            List<string> teksten = new List<string>();
            Queue<DialogResult> rij = new Queue<DialogResult>(antwoorden);
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop a
            // message box runs. That is how it can answer boxes while actie is still blocked in
            // its call.
            using (Timer tmr = new Timer { Interval = 50 })
            {
                tmr.Tick += (s, e) =>
                {
                    // The snapshot is needed because closing a box changes Application.OpenForms
                    // during the loop.
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Only boxes still unanswered are taken, so a box is not recorded or
                        // answered twice across ticks.
                        if (frm.GetType() == tBox && frm.Visible && frm.DialogResult == DialogResult.None)
                        {
                            teksten.Add((string)tBox.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm));
                            // Setting DialogResult on the modal box closes it; once the queue is
                            // empty every further box gets OK.
                            frm.DialogResult = rij.Count > 0 ? rij.Dequeue() : DialogResult.OK;
                        }
                    }
                };
                tmr.Start();
                actie();
                tmr.Stop();
            }
            return teksten;
        }

        /// <summary>Shows a form the way a modeless caller does and lets it handle its messages.</summary>
        public static void Toon(Form frm)
        {
            frm.Show();
            // DoEvents lets the load and layout messages run before the caller reads or sets
            // controls.
            Application.DoEvents();
        }
    }
}
