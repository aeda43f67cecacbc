using System;
using System.Windows.Forms;

namespace vallelix
{
    static class Program
    {
        /// <summary>
        /// Start: vallelix.exe connection klant user password
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // A fault in a handler is written to the console and the window stays open, as the
            // "Continue" of the framework's own exception dialog would do.
            Application.ThreadException += (sender, e) => Console.WriteLine(e.Exception);
            stdregels fStdRegels = new stdregels();
            fStdRegels.sPass = args[3];
            fStdRegels.ShowDialogStdRegels(args[0], args[1], args[2]);
        }
    }
}
