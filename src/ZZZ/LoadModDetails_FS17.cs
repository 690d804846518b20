/*
 * Reads mod archives, the game log and server pages into tables and controls for the main form.
 * LoadModDetails_FS17 pulls moddesc.xml and store-item XML out of a mod zip through
 * StaticElements.GetModXML, loads them into inferred DataSets, decodes the DDS icons with Devil
 * and fills the form's detail panel. It also turns the log file and two kinds of server pages into
 * DataTables. FS17_LoadAllModsFromFolderAsync scans a mod folder on a BackgroundWorker, building
 * one row per archive with version, size and an MD5 over content plus file name. The finished
 * table reaches subscribers of FS17_updateReturnedValues in a FS17_ReturnValuesEventArgs before
 * the worker's completion event fires.
 */
using FS_Mod_Manager;
using FS_Mod_Manager.MyUserControls;
using HtmlAgilityPack;
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using static ZZZ.StaticElements;

namespace ZZZ
{
    /// <summary>
    /// Beispiel Klasse für die Darstellung der Mod Details im MainForm
    /// FS17 Version
    /// </summary>
    class LoadModDetails_FS17
    {
        /// <summary>
        /// Ordner des Spiels unter "My Games"
        /// </summary>
        protected virtual string GameFolder
        {
            // LoadErrorLogFile builds the log path from this value, so a derived class can
            // override it to read another folder under My Games.
            get { return "FarmingSimulator2017"; }
        }

        /// <summary>
        /// Lädt die Modinformationen aus dem ZipFile und stellt diese im 
        /// entsprechenden UserControl dar.
        /// </summary>
        /// <param name="ModPath">Pfad zum Mod</param>
        public void LoadModDetails_ToMainForm(string SelectLanguage, MainForm mf, string ModPath, string Hash)
        {
            FileInfo fi = new FileInfo(ModPath);//Pfad zum Mod 
            //modDesc.xml laden
            DataSet dsMod = new DataSet("MyDataSet");//Initialisierung modDesc.xml

            try
            {
                // GetModXML matches the entry name case-insensitively and has already replaced
                // every '&' with a space. If it returned an exception message instead of XML,
                // ReadXml fails here and the error is rethrown below with the original as
                // InnerException.
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(StaticElements.GetModXML(ModPath, "moddesc.xml") ?? ""), false))
                {
                    dsMod.ReadXml(stream);
                }                
            }catch(Exception e){
                throw new Exception("Fehler beim Laden der modDesc.xml", e);
            }
            // Table and column names come from schema inference on the XML, so a moddesc without
            // this table or an iconFilename column throws here, and nothing in this method catches
            // it.
            string iconFile = dsMod.Tables["moddesc"].Rows[0]["iconFilename"].ToString();
            /// das Icon aus dem Zip extrahieren
            byte[] iconData=getZipEntry_as_Byte(ModPath, iconFile);
            Bitmap modicon = null;
            // getZipEntry_as_Byte returns null when no entry has exactly that name; the details
            // are then shown with a null icon.
            if (iconData != null)
            {
                modicon = Devil.DDSDataToBMP(iconData);
            }
            
            // Title and description prefer the column named after SelectLanguage and otherwise
            // take the first column of the first row. For example, with child elements en then de
            // and SelectLanguage "fr", Rows[0][0] gives the en text.
            string Title = string.Empty;
            string Beschreibung = string.Empty;
            //Titel der Mod
            if (dsMod.Tables["title"].Columns.Contains(SelectLanguage))
            {                
                Title = dsMod.Tables["title"].Rows[0][SelectLanguage].ToString();                
            }else {
                Title = dsMod.Tables["title"].Rows[0][0].ToString();                
            }               
            //Beschreibung der Mod
            if (dsMod.Tables["description"].Columns.Contains(SelectLanguage))
            {                              
                Beschreibung = dsMod.Tables["description"].Rows[0][SelectLanguage].ToString();                                
            }else{
                Beschreibung = dsMod.Tables["description"].Rows[0][0].ToString();                                
            }
            string Publisher = dsMod.Tables["moddesc"].Rows[0]["author"].ToString();
            string Version = dsMod.Tables["moddesc"].Rows[0]["version"].ToString();
            // A moddesc without a multiplayer element has no such table, so this lookup yields
            // null and the line throws.
            string MP_Compatibility = dsMod.Tables["multiplayer"].Rows[0]["supported"].ToString();

            string Dateiname = fi.Name;
            // fi.Length / 1024 is long division, so the kilobyte count is truncated before
            // becoming a double. For example, 5,500,000 bytes gives 5371 KB, and 5371 / 1024 =
            // 5.245... is shown as "5.25 MB".
            double DateigroesseKB = fi.Length / 1024;
            string Dateigroesse = Math.Round((DateigroesseKB / 1024), 2) + " MB";            

            /// vorhandene User Controls löschen..!!
            mf.ModDetails_flowLayoutPanel.Controls.Clear();

            // UserControl MOD STORE INFO befüllen..!!
            mf.setModDetailsStoreInfo(modicon, Title, Publisher, Version, MP_Compatibility, Beschreibung, Dateiname, Dateigroesse, Hash);

            ///
            /// Shop Artikel Listing erstellen
            /// 
            if (dsMod.Tables.Contains("storeitem") == true)
            {
                // One store-item control is added per storeitem row. Each row names a separate XML
                // file inside the same archive, which is loaded into its own DataSet.
                for (int i = 0; i < dsMod.Tables["storeitem"].Rows.Count; i++)
                {
                    DataSet dsStoreItems = new DataSet();
                    // The entry name comes from the xmlFilename column and is matched
                    // case-insensitively by GetModXML, whereas the image lookup below compares
                    // names exactly.
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(StaticElements.GetModXML(fi.FullName, dsMod.Tables["storeItem"].Rows[i]["xmlFilename"].ToString()) ?? ""), false))
                    {
                        dsStoreItems.ReadXml(stream);
                    }
                    // Unlike the optional fields below, a missing storeData table or image column
                    // is not caught here. It aborts the rest of the listing, leaving controls that
                    // were already added in place.
                    string iconFilename = dsStoreItems.Tables["storeData"].Rows[0]["image"].ToString();
                    byte[] storeItemIconData = getZipEntry_as_Byte(ModPath, iconFilename);
                    Bitmap ModIcon = null;
                    if (storeItemIconData != null)
                    {
                        ModIcon = Devil.DDSDataToBMP(storeItemIconData);
                    }
                    // Each field is read in its own try block, so a missing column leaves just
                    // that value as an empty string. MindestLeistung and VerbaubarAn are never
                    // assigned and reach the control empty.
                    string Kategorie = string.Empty;
                    string Marke = string.Empty;
                    string Kaufpreis = string.Empty;
                    string UnterHaltskosten = string.Empty;
                    string MindestLeistung = string.Empty;
                    string Aufgabengebiet = string.Empty;
                    string VerbaubarAn = string.Empty;
                    //Marke + Typ
                    try
                    {
                        Marke = dsStoreItems.Tables["storeData"].Rows[0]["brand"].ToString();
                        // The shop-item localisation prefix is stripped from the name, so brand
                        // "B" and name "$l10n_shopItem_x" give "B - x". If brand exists but name
                        // does not, Marke keeps the brand alone, because the exception comes after
                        // the first assignment.
                        Marke = Marke + " - " + dsStoreItems.Tables["storeData"].Rows[0]["name"].ToString().Replace("$l10n_shopItem_", "");
                    }
                    catch (Exception)
                    {

                    }
                    
                    //storeData - price 
                    try
                    {
                        Kaufpreis = dsStoreItems.Tables["storeData"].Rows[0]["price"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    //storeData dailyUpkeep
                    try
                    {
                        UnterHaltskosten = dsStoreItems.Tables["storeData"].Rows[0]["dailyUpkeep"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    //storeData powerRequired
                    try
                    {
                    }
                    catch (Exception)
                    {

                    }
                    //Kategorie
                    try
                    {
                        Kategorie = dsStoreItems.Tables["storeData"].Rows[0]["category"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    //Aufgabengebiet
                    try
                    {                        
                        // Joins the fillTypes of every specs row with "; ", so rows "a" and "b"
                        // give "a; b". A null cell becomes an empty segment, and a missing specs
                        // table or fillTypes column leaves Aufgabengebiet empty.
                        Aufgabengebiet = string.Join("; ",dsStoreItems.Tables["specs"].AsEnumerable().Select(r => r.Field<string>("fillTypes")).ToArray());
                    }
                    catch (Exception)
                    {

                    }
                    //Verbaubar An
                    try
                    {

                    }
                    catch (Exception)
                    {

                    }

                    // moddescUC erzeugen
                    UC_ModDetails ModStoreItems_UserControl = new UC_ModDetails(ModIcon, Marke, Kaufpreis, UnterHaltskosten, MindestLeistung, Kategorie, Aufgabengebiet, VerbaubarAn);
                    
                    // moddescUC in FlowLayoutPanel des MainForm
                    mf.ModDetails_flowLayoutPanel.Controls.Add(ModStoreItems_UserControl);
                }
            }                   
        }

        /// <summary>
        /// Liefert den Inhalt eines Eintrags (Image etc.) aus dem Spiele ZIP-File als Byte-Array,
        /// oder null, wenn der Eintrag nicht enthalten ist..!!
        /// </summary>
        /// <param name="Path_of_ZipFile">Vollständiger Pfad zu der ZIP-Datei</param>
        /// <param name="Path_to_ZipEntry">Vollstadniger Pfad innerhalb des ZIP-Archivs zun Eintrag..!!</param>
        /// <returns></returns>
        public byte[] getZipEntry_as_Byte(string Path_of_ZipFile, string Path_to_ZipEntry)
        {
            // Every ".png" in the requested path becomes ".dds", so "store/icon.png" is looked up
            // as "store/icon.dds", matching the DDS decoding the callers apply. A null path throws
            // here, before the wrapping try.
            Path_to_ZipEntry = Path_to_ZipEntry.Replace(".png", ".dds");

            try
            {
                byte[] Icon_Array = null;
                // Entry names are decoded as ASCII and compared exactly, including case. The first
                // match is extracted in full into memory, and returning from inside the using
                // blocks still disposes the archive.
                using (ZipFile fileInZip = new ZipFile(Path_of_ZipFile, System.Text.Encoding.ASCII))
                {
                    foreach (ZipEntry zipEntry in fileInZip.Entries)
                    {
                        if (zipEntry.FileName == Path_to_ZipEntry)
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                zipEntry.Extract(ms);
                                Icon_Array = ms.ToArray();
                                return Icon_Array;
                            }                            
                        }
                    }
                    // Reached only when no entry matched, so the result is null.
                    return Icon_Array;
                }
            }catch(Exception e){
                // Any failure opening or reading the archive, such as a missing or damaged file,
                // is rethrown with the original as InnerException.
                throw new Exception("Fehler beim Laden der Images", e);                
            }
        }
        /// <summary>
        /// läd eine Lodfile und give ein vielleicht gefülltes Table zurück..
        /// logfile mod name und fehler in sep columns
        /// wenn der error zeile mit leerzeichen beginnt fehler mit vorherigem FIRST column merge
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable LoadErrorLogFile(ref DataTable dt)
        {
            // Resolves to the user's Personal folder plus My Games\<GameFolder>\log.txt. A missing
            // file returns dt unchanged.
            string  pfad = System.IO.Path.Combine( System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"My Games\" + GameFolder + @"\log.txt");

            if (File.Exists(pfad))
            {
                // dt must already have at least two columns that accept a running line number and
                // a text. Each log line becomes exactly one row.
                int rowcount = 1;
                string textLine = string.Empty;
                try
                {
                    StreamReader sr = new StreamReader(pfad);
                    string mod_name = string.Empty;
                    while ((textLine = sr.ReadLine()) != null)
                    {
                        // A line not starting with a space becomes the current mod_name. An
                        // indented line is stored prefixed with the most recent such line, so
                        // "Error X" then "  detail" give rows (1, "Error X") and (2, "Error X
                        // detail"). An indented first line gets an empty prefix.
                        if(!textLine.StartsWith(" ")){
                            mod_name = textLine;
                            dt.Rows.Add(rowcount, mod_name);
                        }else{
                            dt.Rows.Add(rowcount,  mod_name + " " + textLine);
                        }
                        rowcount++;
                    }

                    sr.Close();
                    // Returns the same table passed by reference, with the log rows appended after
                    // any rows it already held.
                    return dt;
                }
                catch (Exception)
                {
                    throw;
                }
            }else{
                return dt;
            }
        }

        /// <summary>
        /// Scrapes a server's mod list page into a table. Cells are read in document order in
        /// groups of nine, and the first group is treated as the header. Every exception, including
        /// network errors or a page without any td, is swallowed and yields the rows gathered so
        /// far.
        /// </summary>
        public DataTable getServerMods_via_ModInterface(string Server_Adresse, string Benutzer, string Passwort)
        {
            DataTable server_mods = new DataTable();
            server_mods.Columns.Add("Download", typeof(bool));
            server_mods.Columns.Add("Name");
            server_mods.Columns.Add("Version");
            server_mods.Columns.Add("Author");
            server_mods.Columns.Add("Filename");
            server_mods.Columns.Add("Size");
            server_mods.Columns.Add("Issues");
            server_mods.Columns.Add("Active");
            server_mods.Columns.Add("Hash");
            // Only Download is editable. Hash (index 8) stays writable but is never filled by this
            // method.
            server_mods.Columns[0].ReadOnly = false;
            server_mods.Columns[1].ReadOnly = true;
            server_mods.Columns[2].ReadOnly = true;
            server_mods.Columns[3].ReadOnly = true;
            server_mods.Columns[4].ReadOnly = true;
            server_mods.Columns[5].ReadOnly = true;
            server_mods.Columns[6].ReadOnly = true;
            server_mods.Columns[7].ReadOnly = true;

             try
             {
                string htmlCode = string.Empty;
                string URLandPass = string.Empty;
                // Credentials are URL-escaped and appended as query parameters after a leading "?"
                // whenever either one is non-empty, so Server_Adresse must carry no query string
                // of its own. With both empty, the address is requested as given.
                if (!(string.IsNullOrEmpty(Benutzer)) || !(string.IsNullOrEmpty(Passwort)))
                {
                    URLandPass = Server_Adresse + string.Format("?&lang=de&login=&username={0}&password={1}", Uri.EscapeDataString(Benutzer), Uri.EscapeDataString(Passwort));
                }else{
                    URLandPass = Server_Adresse;
                }
                using (WebClient client = new WebClient())
                {
                    client.Headers.Add(HttpRequestHeader.UserAgent, "AvoidError");
                    
                    htmlCode = client.DownloadString(URLandPass);
                }
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(htmlCode);

                int i = 0;
                bool RowHeader = true;
                DataRow ModRow = server_mods.NewRow();
                i = 0;
                // SelectNodes returns null when the page has no td; iterating it then throws into
                // the catch below, giving an empty table.
                foreach (HtmlNode cell in doc.DocumentNode.SelectNodes("//td"))
                {
                    // Cells 0 to 6 map to Name through Active, cell 7 only sets Download to false,
                    // and cell 8 is skipped. Nothing is written while RowHeader is still true.
                    if (RowHeader == false)
                    {
                        switch (i)
                        {
                            case 0:
                                ModRow["Name"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 1:
                                ModRow["Version"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 2:
                                ModRow["Author"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 3:
                                // The file name is cut from the cell's raw HTML, from after the
                                // first quote to the end of the first ".zip". For <td><a
                                // href="mods/x.zip">x</a></td>, myindex points at 'm' and
                                // lengthtest just past "zip", giving "mods/x.zip". If either
                                // marker is missing, the visible text is used instead.
                                string filename = cell.OuterHtml.Replace("&nbsp;", " ");
                                int lengthtest = filename.IndexOf(".zip") + 4;
                                int myindex = filename.IndexOf("\"") + 1;
                                string str = filename;
                                if (filename.IndexOf(".zip") > 0 && filename.IndexOf("\"") > 0)
                                {

                                    str = str.Substring(myindex, lengthtest - myindex);
                                }
                                else
                                {
                                    str = cell.InnerText.Replace("&nbsp;", " ");
                                }
                                ModRow["Filename"] = str;
                                break;
                            case 4:
                                ModRow["Size"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 5:
                                ModRow["Issues"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 6:
                                ModRow["Active"] = cell.InnerText.Replace("&nbsp;", " ");
                                break;
                            case 7:
                                ModRow["Download"] = false;
                                break;
                        }
                    }
                    i++;

                    // After the ninth cell the counter wraps. The first wrap only ends the header
                    // group; later wraps commit ModRow. A row whose Filename contains ".dlc" in
                    // any case is not added, and the same ModRow is then overwritten by the next
                    // group.
                    if (i == 9)
                    {
                        i = 0;
                        if (RowHeader == false)
                        {
                            if (!ModRow["Filename"].ToString().ToLower().Contains(".dlc"))
                            {
                                server_mods.Rows.Add(ModRow);
                                ModRow = server_mods.NewRow();
                            }
                        }
                        RowHeader = false;
                    } }
                }
            catch (Exception)
            {
                //Server nicht verfügbar etc.
            }
            //leere Row entfern..!!
             if (server_mods.Rows.Count > 0)
             {
                 // Delete on a row in the Added state detaches it immediately, so the returned
                 // table has one row fewer than were committed above.
                 server_mods.Rows[server_mods.Rows.Count - 1].Delete();
             }
            return server_mods;
        }

        /// <summary>
        /// Reads the stats document as plain text, line by line, rather than parsing it as XML.
        /// Each element must therefore sit on one line for its attributes to be picked up.
        /// </summary>
        public DataSet getServerMods_via_ServerStatsXML(string ServerURL)
        {
            Stream stream=null;
            String line;
            // Create new data set.
            DataSet set = new DataSet();
            // Create new data table
            DataTable table_server = new DataTable("ServerInfo");
            // Add columns
            table_server.Columns.Add("Game");
            table_server.Columns.Add("Version");
            table_server.Columns.Add("Server");
            table_server.Columns.Add("Name");
            table_server.Columns.Add("MapName");

            // Mirrors the column set of getServerMods_via_ModInterface. Filename, Issues and
            // Active are filled with empty strings here.
            DataTable table_mods = new DataTable("ServerModInfos");
            table_mods.Columns.Add("Download", typeof(bool));
            table_mods.Columns.Add("Name");
            table_mods.Columns.Add("Version");
            table_mods.Columns.Add("Author");
            table_mods.Columns.Add("Filename");
            table_mods.Columns.Add("Size");
            table_mods.Columns.Add("Issues");
            table_mods.Columns.Add("Active");
            table_mods.Columns.Add("Hash");

            set.Tables.Add(table_server);
            set.Tables.Add(table_mods);

            // Only WebException is caught below, leaving rows already read in the tables; other
            // exception types propagate to the caller.
            try
            {
                using (WebClient client = new WebClient())
                  {
                        stream = client.OpenRead(ServerURL);
                      using (StreamReader reader = new StreamReader(stream))
                      {
                          while (!reader.EndOfStream)
                          {
                              line = reader.ReadLine();
                              // A line containing "<Server" adds one ServerInfo row. Each
                              // attribute is captured by a lookbehind on its name and opening
                              // quote up to the next quote. \b keeps an attribute such as
                              // filename=" from matching name=", and an absent attribute yields an
                              // empty string. For example, <Server game="G" name="S" mapName="M">
                              // gives Name "S" and MapName "M".
                              if (line.Contains("<Server"))
                              {
                                  Regex game = new Regex(@"(?<=\bgame="")[^""]*");
                                  Match gameV = game.Match(line);
                                  string gameX = gameV.Value;

                                  Regex version = new Regex(@"(?<=\bversion="")[^""]*");
                                  Match versionV = version.Match(line);
                                  string versionX = versionV.Value;

                                  Regex server = new Regex(@"(?<=\bserver="")[^""]*");
                                  Match serverV = server.Match(line);
                                  string serverX = serverV.Value;

                                  Regex name = new Regex(@"(?<=\bname="")[^""]*");
                                  Match nameV = name.Match(line);
                                  string nameX = nameV.Value;
                              
                                  Regex map = new Regex(@"(?<=\bmapName="")[^""]*");
                                  Match mapV = map.Match(line);
                                  string mapX = mapV.Value;

                                  DataRow dr = table_server.NewRow();
                                  dr["Game"] = gameX;
                                  dr["Version"] = versionX;
                                  dr["Server"] = serverX;
                                  dr["Name"] = nameX;
                                  dr["MapName"] = mapX;
                                  table_server.Rows.Add(dr);
                              }
                              //mod
                              if (line.ToLower().Contains("mod name"))
                              {
                                  Regex name = new Regex(@"(?<=\bname="")[^""]*");
                                  Match nameV = name.Match(line);
                                  string nameX = nameV.Value;

                                  Regex author = new Regex(@"(?<=\bauthor="")[^""]*");
                                  Match authorV = author.Match(line);
                                  string authorX = authorV.Value;

                                  Regex version = new Regex(@"(?<=\bversion="")[^""]*");
                                  Match versionV = version.Match(line);
                                  string versionX = versionV.Value;

                                  Regex size = new Regex(@"(?<=\bsize="")[^""]*");
                                  Match sizeV = size.Match(line);
                                  string sizeX = sizeV.Value;

                                  Regex hash = new Regex(@"(?<=\bhash="")[^""]*");
                                  Match hashV = hash.Match(line);
                                  string hashX = hashV.Value;

                                  DataRow dr = table_mods.NewRow();
                                  dr["Download"] = false;
                                  dr["Name"] = nameX;
                                  dr["Version"] = versionX;
                                  dr["Author"] = authorX;
                                  dr["Filename"] = string.Empty;
                                  dr["Size"] = sizeX;
                                  dr["Issues"] = string.Empty;
                                  dr["Active"] = string.Empty;
                                  dr["Hash"] = hashX;
                                  table_mods.Rows.Add(dr);
                              }
                            }//read lines
                        }//usingstreamreader
                  }//client
            }
            catch (WebException)
            {
                //Server nicht verfügbar, falscher Code etc.
            }
            return set;
        }
    }

    /// <summary>
    /// Runs the mod-folder scan on a BackgroundWorker. Call StartAsync once. Progress and
    /// completion reach subscribers through the worker's own events, while the built table arrives
    /// through FS17_updateReturnedValues.
    /// </summary>
    public class FS17_LoadAllModsFromFolderAsync
    {
        /// <summary>
        /// Do we cancel our progress?
        /// </summary>
        public bool CancelWork
        {
            get { return _cancel; }
            // Any assignment, including false, calls CancelAsync. _cancel only backs the getter;
            // DoWork checks the worker's CancellationPending instead.
            set
            {
                _cancel = value;
                _worker.CancelAsync();
            }
        }
        private bool _cancel = false;
        private BackgroundWorker _worker;
        private string _modDirectory = string.Empty;
        public FS17_LoadAllModsFromFolderAsync(string ModDirectory)
        {
            _modDirectory = ModDirectory;
            _worker = new BackgroundWorker();

            // setup the _worker properties
            _worker.WorkerSupportsCancellation = true;
            // Must be true, or ReportProgress in DoWork throws InvalidOperationException.
            _worker.WorkerReportsProgress = true;

            // you need to implement three _worker events
            _worker.DoWork += new DoWorkEventHandler(DoWork);
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted); 
            _worker.Disposed += new EventHandler(_worker_Disposed);
        }

        /// <summary>
        /// if you have a return value, use this event
        /// </summary>
        public event EventHandler<FS17_ReturnValuesEventArgs> FS17_updateReturnedValues;

        /// <summary>
        /// exposes the ProgressChanged event of the underlying BackgroundWorker
        /// </summary>
        public event ProgressChangedEventHandler FS17_ProgressChanged
        {
            // Subscribers attach directly to the worker, so ProgressPercentage carries DoWork's
            // running file count rather than a percentage.
            add { _worker.ProgressChanged += value; }
            remove { _worker.ProgressChanged -= value; }
        }

        /// <summary>
        /// exposes the _workerCompleted event of the underlying BackgroundWorker
        /// </summary>
        public event RunWorkerCompletedEventHandler FS17_Completed
        {
            // Handlers added here run after the internal _worker_RunWorkerCompleted. An exception
            // thrown in DoWork arrives as RunWorkerCompletedEventArgs.Error, and cancellation
            // arrives as Cancelled.
            add { _worker.RunWorkerCompleted += value; }
            remove { _worker.RunWorkerCompleted -= value; }
        }

        private void _worker_Disposed(object sender, EventArgs e)
        {
        }

        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        
        public void StartAsync()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
            // second scan must wait for completion.
            _worker.RunWorkerAsync();
        }



        /// <summary>
        /// Returns a moddesc element's text, or an error description when the XML cannot be parsed.
        /// For "version" in any case, only the first node counts. For other names, all matching
        /// nodes are joined with " // ", so two author nodes "A" and "B" give "A // B". The XPath
        /// is case-sensitive, so the root must be modDesc.
        /// </summary>
        public string get_Mod_attribute(string xml_string, string attribut_Name, string filename)
        {
            string value = string.Empty;            
            XmlDocument doc_ = new XmlDocument();
            int Indexof_zeile =0;
            try
            {
                doc_.LoadXml(xml_string);
            }
            catch (Exception e)
            {
                // On a parse failure the document stays empty, SelectNodes finds nothing, and this
                // error text is returned. When the parser message contains "Zeile", the part from
                // that word onward, minus its last character, is appended.
                Indexof_zeile = 0;
                if (e.Message.Contains("Zeile"))
                {                    
                    Indexof_zeile = e.Message.IndexOf("Zeile");                    
                    value = "modDesc.xml fehlerhaft in " + e.Message.Substring(Indexof_zeile, e.Message.Length - Indexof_zeile - 1);
                }
                else
                {                    
                    value = "modDesc.xml fehlerhaft";
                }                   
            }           

            XmlNodeList elemList = doc_.SelectNodes("/modDesc/" + attribut_Name);
            foreach (XmlNode s in elemList)
            {
                if (attribut_Name.ToLower() == "version")
                {
                    value = s.InnerText;
                    break;
                }
                else
                {
                    if (value != string.Empty)
                    {
                        value = value + " // " + s.InnerText;
                    }
                    else
                    {
                        value = s.InnerText;
                    }
                }
            }
            return value;            
        }

        /// <summary>
        /// Computes a lowercase 32-digit hex MD5 over the file contents, read in 8 KB blocks,
        /// followed by the file name without extension encoded with code page 28591. Renaming
        /// "A.zip" to "B.zip" therefore changes the result although the bytes are identical, while
        /// renaming it to "A.deactivated" does not.
        /// </summary>
        public string GetHashFromFile(string file )
        {
            FileInfo fileinfo = new FileInfo(file);
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                using (var stream = System.IO.File.OpenRead(fileinfo.FullName))
                {
                    var buffer = new byte[8192];
                    int bytesRead;
                    while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        md5.TransformBlock(buffer, 0, bytesRead, buffer, 0);
                    }
                    var footer = System.Text.Encoding.GetEncoding(28591).GetBytes(System.IO.Path.GetFileNameWithoutExtension(fileinfo.Name));
                    md5.TransformBlock(footer, 0, footer.Length, buffer, 0);
                    // The final block is empty; it only completes the computation so md5.Hash can
                    // be read.
                    md5.TransformFinalBlock(buffer, 0, 0);
                    byte[] hashBytes = md5.Hash;
                    return BitConverter.ToString(hashBytes).Replace("-", "").ToLower();
                }
            }
        }

       /// <summary>
       /// Builds the local mod table from every .zip or .deactivated file directly in
       /// _modDirectory, comparing extensions case-insensitively; subfolders are not searched.
       /// </summary>
       private void DoWork(object sender, DoWorkEventArgs e)
        {
            string value1 = string.Empty;
            int value2 = 0;               
            int value3 = 0;
            int percent = 0;

            DataTable local_mods = new DataTable();
            local_mods.Columns.Add("Selected", typeof(bool));
            local_mods.Columns.Add("Name");
            local_mods.Columns.Add("Version");
            local_mods.Columns.Add("Size");
            local_mods.Columns.Add("Hash");
            // Only Selected stays editable.
            local_mods.Columns["Name"].ReadOnly = true;
            local_mods.Columns["Version"].ReadOnly = true;
            local_mods.Columns["Size"].ReadOnly = true;
            local_mods.Columns["Hash"].ReadOnly = true;
            string hash = string.Empty;
            string html = string.Empty;
            string modVersion = string.Empty;
            string modSize = string.Empty;
            string modFilename = string.Empty;     

            int rowNumber = 1;            

            //Get a collection of .zip or .deactivated type files
            IEnumerable<FileInfo> listFiles = new DirectoryInfo(_modDirectory).GetFiles().Where(x => x.Extension.ToLowerInvariant() == ".zip" || x.Extension.ToLowerInvariant() == ".deactivated");
            foreach (FileInfo file in listFiles)
            {                
                // Cancellation is checked before each file. When it is pending, DoWork returns
                // without raising FS17_updateReturnedValues, so the rows gathered so far are
                // discarded.
                if (_worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                try
                {
                    modFilename = file.Name;
                    // GetModXML does not throw when moddesc.xml is missing but returns an empty
                    // string. get_Mod_attribute turns that into an error text, which is stored as
                    // the version.
                    html = StaticElements.GetModXML(_modDirectory + "\\" + file.Name, "moddesc.xml");
                    modVersion = get_Mod_attribute(html, "version", file.Name);
                    FileInfo fiMod = new FileInfo(_modDirectory + "\\" + file.Name);
                    // Size is in binary megabytes with two decimals in the current culture, so
                    // 3,145,728 bytes gives "3.00 MB".
                    float modSizeMB = fiMod.Length / 1024f / 1024f;
                    modSize = modSizeMB.ToString("0.00") + " MB"; 
                    hash = GetHashFromFile(fiMod.FullName);
                    local_mods.Rows.Add(new Object[] { false, file.Name, modVersion, modSize, hash });                               
                    // The value passed is the 1-based count of files added so far (1, 2, 3 ...),
                    // not a percentage.
                    _worker.ReportProgress(rowNumber++);
                }//try
                catch (Exception se)
                {
                    // The first failing file stops the scan. The wrapped exception, naming that
                    // file, reaches FS17_Completed subscribers as Error.
                    throw new Exception("Fehler beim Laden des Mod Verzeichnises,\r\n. Probleme bei folgender Datei: " + modFilename, se);
                }
            }//foreach file
            
            //This is the completed _worker event raisers... we want to see if the user
            //has attached anything to it.
            EventHandler<FS17_ReturnValuesEventArgs> handler = FS17_updateReturnedValues; 
            if (handler != null)
            {
                // Runs on the worker thread, before RunWorkerCompleted, so subscribers that touch
                // controls must marshal to the UI thread. value1 to percent are always empty or
                // zero here; only the table carries data.
                FS17_updateReturnedValues.Invoke(this, new FS17_ReturnValuesEventArgs(value1, value2, value3, percent,local_mods)); 
            }
       } 
    }

    /// <summary>
    /// here is where we setup our return values and initialization
    /// </summary>
    public class FS17_ReturnValuesEventArgs : EventArgs
    {
        private string _arg1;
        public string Value1
        {
            get { return _arg1; }
            private set { _arg1 = value; }
        }

        private int _arg2;
        public int Value2
        {
            get { return _arg2; }
            private set { _arg2 = value; }
        }

        private int _arg3;
        public int Value3
        {
            get { return _arg3; }
            private set { _arg3 = value; }
        }

        private int _percent;
        public int TotalPercent
        {
            get { return _percent; }
            private set { _percent = value; }
        }

        private DataTable _localmods;
        public DataTable LocalMods
        {
            get { return _localmods; }
            private set { _localmods = value; }
        }

        /// <summary>
        /// The setters are private, so every value is fixed at construction. LocalMods holds the
        /// same DataTable instance the caller passed.
        /// </summary>
        public FS17_ReturnValuesEventArgs(string _arg1, int _arg2, int _arg3, int _percent, DataTable _LocalMods)
        {
            this.Value1 = _arg1;
            this.Value2 = _arg2;
            this.Value3 = _arg3; 
            this.TotalPercent = _percent;
            this.LocalMods = _LocalMods;
        }
    }    
}
