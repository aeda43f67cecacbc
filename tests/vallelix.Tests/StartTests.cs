/*
 * Starts the real program by calling its non-public Main through reflection, with the connection,
 * company, user and password. Main does not return while its main window is open, so a timer
 * started beforehand runs the checks from inside its message loop. The timer handler finds the
 * main window, clicks the selection button, reads the selection form and then closes both windows.
 * Main then returns and the asserts run on the captured values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace vallelix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowWhoseSelectionButtonOpensTheSelection()
        {
            Hulp.Herstel();
            stdregels frmHoofd = null;
            aanmaken_new frmSelectie = null;
            bool bZichtbaar = false;
            using (Timer tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    // Stopping first makes the handler run once, even though the closing below
                    // takes further ticks.
                    tmr.Stop();
                    frmHoofd = Application.OpenForms.OfType<stdregels>().Single();
                    bZichtbaar = frmHoofd.Visible;
                    Hulp.Veld<ToolStripButton>(frmHoofd, "cmdTurboSearch").PerformClick();
                    frmSelectie = Hulp.Veld<aanmaken_new>(frmHoofd, "fAanmaakOverzicht");
                    // Lets the selection form finish loading, so its combo box is filled before
                    // anything is closed.
                    Application.DoEvents();
                    // closing stores the column settings under a hidden file name (blocked), so the test
                    // takes that handler off before it closes the window
                    frmHoofd.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), frmHoofd, "stdregels_FormClosing");
                    frmSelectie.Close();
                    // Closing the main window ends the program's loop, so the reflected Main call
                    // returns.
                    frmHoofd.Close();
                };
                tmr.Start();
                Type tProgram = typeof(stdregels).Assembly.GetType("vallelix.Program");
                // The argument order is connection, company, user and password, as the asserts on
                // sPass, sPar_User and sKlant show.
                tProgram.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { Hulp.Connectie, "1", "demo", "geheim" } });
            }
            Assert.True(bZichtbaar);
            Assert.Equal("geheim", frmHoofd.sPass);
            Assert.Equal("demo", frmHoofd.sPar_User);
            Assert.Equal("1", frmSelectie.sKlant);
            // The selection form fills this combo from the demo data with three work kinds.
            Assert.Equal(3, Hulp.Veld<ComboBox>(frmSelectie, "cmbWerksoort").Items.Count);
        }
    }
}
