/*
 * Starts the app: visual styles and the text-rendering default are set before any window exists,
 * then MainForm runs the message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace FS_Mod_Manager
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
