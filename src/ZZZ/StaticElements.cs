/*
 * Holds application-wide enums and static helpers for reading the deployment version, pulling a
 * single text entry out of a mod zip, and clearing file attributes in a folder.
 */
using System;
using System.Windows.Forms;
using FS_Mod_Manager;
using System.IO;

#region Usings needed for this lib.
using System.Net.Sockets;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Resources;
using System.Deployment.Application;
#endregion

namespace ZZZ
{
    /// <summary>
    /// Unterschiedliche Enums die in der Anwendung genutzt werden
    /// </summary>
    public class StaticElements
    {
        #region Verschiedene ENUMs                      
        /// <summary>
        /// Sprache des FSMM, i.V.m. einem Handler kann es aber auch auf andere UserControls angewandt werden.
        /// </summary>
        public enum ModManagerLanguage
        {
            de,
            en,
            es,
            fr
        }

        public enum ModLanguages
        {
            de,
            en
        }

        // Welches FS-Spiel ist ausgewählt..!!
        public enum whichGame
        {
            FarmingSimulator2015,
            FarmingSimulator2017
        }          
        #endregion        
        public static string getClickOnceBuildVersion()
        {
            Version v = new Version();
            string version = string.Empty;
            // Only the assignment depends on IsNetworkDeployed; the null check and return always
            // run. An undeployed build therefore yields " - version 0.0" from the default Version.
            if (ApplicationDeployment.IsNetworkDeployed)
                v = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                if (v != null)
                {
                    version = v.ToString();
                }
                return " - version " + version;
        }

        /// <summary>
        /// Streams the entries in order and returns the text of the first one whose lowercased
        /// name, including its path inside the archive, equals the lowercased requested name. No
        /// match yields an empty string.
        /// </summary>
        public static string GetModXML(string Path_of_ZipFile, string fileZipEntryFileName)
        {

            string ret = string.Empty;
            FileInfo fileInfo = new FileInfo(Path_of_ZipFile);

            using (ZipInputStream s = new ZipInputStream(fileInfo.OpenRead())
             )
            {
                ZipEntry e;
                while ((e = s.GetNextEntry()) != null)
                {
                    string filename = e.FileName.ToLower();
                    try
                    {

                        if (filename == fileZipEntryFileName.ToLower())
                        {
                            // Every '&' becomes a space so that loose ampersands do not stop XML
                            // parsing. This also turns an entity such as &amp; into " amp;".
                            StreamReader sr = new StreamReader(s);
                            ret = sr.ReadToEnd();
                            //invalid in xml ersetzen..!!
                            ret = ret.Replace('&', ' ');
                            return ret;
                        }
                    }
                    catch (Exception err)
                    {
                        // An error while reading a matched entry returns the exception message in
                        // place of the content. Errors opening the file or reading entry headers
                        // are not caught.
                        return ret = err.Message;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Setzt die Attribute des Verzeichnisses und der enthaltenen Dateien auf Normal.
        /// </summary>
        /// <param name="targetDir"></param>
        public static void RemoveFileAttributes(string targetDir)
        {
            File.SetAttributes(targetDir, FileAttributes.Normal);
            // Only files directly in targetDir are reset; subfolders and their contents keep their
            // attributes.
            string[] files = Directory.GetFiles(targetDir);            
            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                
            }
            
        }
    }
}
