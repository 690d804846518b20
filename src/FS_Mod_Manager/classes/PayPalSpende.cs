using System;
using System.Diagnostics;

namespace FS_Mod_Manager.classes
{
    /// <summary>
    /// Öffnet die PayPal Spenden-Seite im Browser.
    /// </summary>
    public static class PayPalSpende
    {
        public static void PayPalSpenden(string language)
        {
            // lc: Sprache der PayPal Seite, z.B. DE oder FR
            string url = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&lc=" + language.ToUpper();
            try
            {
                Process.Start(url);
            }
            catch (Exception) { }
        }
    }
}
