/*
 * Backs the main form's mod-details tab, the background loading of the local mod folder, the
 * queued download of checked server mods, settings import and export, and the state saved on
 * close. Each game-dependent step compares currentSelectedGame with the names of the
 * FarmingSimulator2015 and FarmingSimulator2017 enum values and hands the work to the FS15 or FS17
 * helper. A download run is built by the toggle button, started by start_download and continued by
 * DownloadFileCompleted, which moves on to the next queued mod until none are left. The run's
 * progress and state are shared through these fields: webex, client, currentFile,
 * temp_bytes_from_download, total_downloaded_Bytes and TotalDownloadSize. While webex or client is
 * non-null, the toggle button cancels the run instead of starting one.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Windows.Forms;
using Ionic.Zip;

namespace FS_Mod_Manager
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Runs only while the details tab is selected. It takes the row of the first selected
		/// cell, reads the file name from cell 1 and the folder name from cell 4, and passes the
		/// file name joined to the mod folder path to the game helper. Any exception, including one
		/// from an empty selection, ends in the catch, which clears the tab.
		/// </summary>
		private void LoadModDetails(){
			try{

				if(Main_tabControl.SelectedTab == Main_tabControl.TabPages["ModDetails_tabPage"]){

					int rowIndex =  LocalMods_dataGridView.SelectedCells[0].RowIndex;
					string filename = LocalMods_dataGridView.Rows[rowIndex].Cells[1].Value.ToString();
					string folderName = LocalMods_dataGridView.Rows[rowIndex].Cells[4].Value.ToString();

					if(currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2015.ToString()){
						FS15Mods.LoadModDetails_ToMainForm(currentLanguage, this, Path.Combine(CurrentModFolder_comboBox.Text,filename),folderName);
					}
                    if (currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2017.ToString())
                    {
                        FS17Mods.LoadModDetails_ToMainForm(currentLanguage, this, Path.Combine(CurrentModFolder_comboBox.Text, filename), folderName);
                    }
                }
			}catch(Exception){
				// z.B. keine modDesc.xml: der Tab bleibt leer
				setModDetailsStoreInfo(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
				ModDetails_flowLayoutPanel.Controls.Clear();
			}
		}

		/// <summary>
		/// Does nothing when the path is empty or missing. Otherwise it starts one background
		/// loader for the selected game and returns without waiting for it.
		/// </summary>
		private void LoadAllModsFromFolder(string SelectedModFolder){

			if (string.IsNullOrEmpty(SelectedModFolder) || !Directory.Exists(SelectedModFolder)){
				return;
			}

			// Only .zip and .deactivated files count, with the extension compared
			// case-insensitively, so "Mod.ZIP" is included.
			List<FileInfo> all_files = new DirectoryInfo(CurrentModFolder_comboBox.Text).GetFiles()
								   .Where(x => x.Extension.ToLowerInvariant() == ".zip" || x.Extension.ToLowerInvariant() == ".deactivated")
								   .ToList();

			LoadLocalMods_progressBar.Maximum = all_files.Count();

			// The reload button stays disabled with the cancel image until the game's Completed
			// handler re-enables it.
			ReloadModFolder_pictureBox.Enabled = false;
			ReloadModFolder_pictureBox.Image = Properties.Resources.RefreshCancel;

			if(currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2015.ToString()){
				// The handlers are attached before StartAsync, so no progress, result or
				// completion event is raised before they are listening.
				ZZZ.FS15_LoadAllModsFromFolderAsync asFS15 = new ZZZ.FS15_LoadAllModsFromFolderAsync(SelectedModFolder);
					asFS15.FS15_Completed += FS15_LoadModFolderCompleted;
					asFS15.FS15_ProgressChanged += FS15_LoadModFolderProgressChanged;
					asFS15.FS15_CurrentReturnedValues += FS15_updateReturnedValues;
					asFS15.StartAsync();
			}

            if (currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2017.ToString())
            {
                ZZZ.FS17_LoadAllModsFromFolderAsync asFS17 = new ZZZ.FS17_LoadAllModsFromFolderAsync(SelectedModFolder);
                    asFS17.FS17_Completed += FS17_LoadModFolderCompleted;
                    asFS17.FS17_ProgressChanged += FS17_LoadModFolderProgressChanged;
                    asFS17.FS17_updateReturnedValues += FS17_updateReturnedValues;
                    asFS17.StartAsync();
            }

            // This refresh runs right after the loader starts, before any result has arrived.
            ServerMods_dataGridView.Refresh();
		}

		/// <summary>
		/// Marshals the loaded table to the UI thread with a blocking Invoke. If the event is
		/// raised on the UI thread, InvokeRequired is false and the table is not shown.
		/// </summary>
		private void FS15_updateReturnedValues(object sender, ZZZ.FS15_ReturnValuesEventArgs e){

			if(LocalMods_dataGridView.InvokeRequired){

				MethodInvoker del = delegate{
					showLocalMods(e.LocalMods);
				};
				this.Invoke(del);
			}
		}

		// Die geladene Tabelle über ModFolderSelected_Dataview anzeigen, die Filter, Farben und Auswahl lesen;
		// der Namensfilter bleibt erhalten.
		private void showLocalMods(DataTable LocalMods){
			// The new view takes over the previous RowFilter, so the name filter survives a
			// reload. This needs ModFolderSelected_Dataview to be non-null already.
			ModFolderSelected_Dataview = new DataView(LocalMods, ModFolderSelected_Dataview.RowFilter, "", DataViewRowState.CurrentRows);
			LocalMods_dataGridView.DataSource = ModFolderSelected_Dataview;
			// The count is taken from the whole table, not from the filtered view.
			CountedMods_label.Text = LocalMods.Rows.Count.ToString();
			setLanguageLocalModsDatagridView_ColumnHeader();
			LocalMods_dataGridView.AutoResizeColumns();
		}

		private void FS15_LoadModFolderProgressChanged(object sender, ProgressChangedEventArgs e){
			LoadLocalMods_progressBar.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// The sender must be the BackgroundWorker that raised the event. It is disposed here
		/// because a new worker is created for every load.
		/// </summary>
		private void FS15_LoadModFolderCompleted(object sender, RunWorkerCompletedEventArgs e){

			((BackgroundWorker)sender).Dispose();

			LocalMods_dataGridView.Refresh();
			ServerMods_dataGridView.Refresh();

			ReloadModFolder_pictureBox.Enabled = true;
			ReloadModFolder_pictureBox.Image = Properties.Resources.Refresh;
		}


        /// <summary>
        /// Does the same as the FS15 handler for the FS17 loader's result event: it shows the table
        /// only when called off the UI thread.
        /// </summary>
        private void FS17_updateReturnedValues(object sender, ZZZ.FS17_ReturnValuesEventArgs e)
        {

            if (LocalMods_dataGridView.InvokeRequired)
            {

                MethodInvoker del = delegate {
                    showLocalMods(e.LocalMods);
                };
                this.Invoke(del);
            }
        }

        private void FS17_LoadModFolderProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            LoadLocalMods_progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Does the same as the FS15 completion handler: it disposes the worker, refreshes both
        /// grids and restores the reload button.
        /// </summary>
        private void FS17_LoadModFolderCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            ((BackgroundWorker)sender).Dispose();

            LocalMods_dataGridView.Refresh();
            ServerMods_dataGridView.Refresh();

            ReloadModFolder_pictureBox.Enabled = true;
            ReloadModFolder_pictureBox.Image = Properties.Resources.Refresh;
        }



        /// <summary>
        /// The active client is cancelled, webex before client. Cancelling ends in
        /// DownloadFileCompleted with Cancelled set, which resets the UI. With no active client, a
        /// new run is built: one DownloadInfos row holds the address, credentials and target
        /// folder, and each checked grid row adds one ModInfos row.
        /// </summary>
        private void ServerMods_ToggleDownload_button_Click(object sender, EventArgs e){

			if(webex != null){
				webex.CancelAsync();

			}else if(client != null){
				client.CancelAsync();

			}else{
				// The stopwatch and both byte totals cover the whole run, so the time estimate and
				// the overall bar span every file.
				StartedDownloadStopWach.Restart();
				TotalDownloadSize = total_downloaded_Bytes = 0;
				ServerAndModInfo_ds = new DataSet();
				DataTable ServerInfos_table = new DataTable("DownloadInfos");
						ServerInfos_table.Columns.Add("ServerAddress");
						ServerInfos_table.Columns.Add("Username");
						ServerInfos_table.Columns.Add("Password");
						ServerInfos_table.Columns.Add("Path");

				DataTable ModInfos_table = new DataTable("ModInfos");
					ModInfos_table.Columns.Add("ModFiles");
					ModInfos_table.Columns.Add("Size");

				ServerInfos_table.Rows.Add(ServerModAddress_textBox.Text, ServerModsUsername_textBox.Text, ServerModsPassword_textBox.Text,
										   CurrentModFolder_comboBox.Text);

				foreach(DataGridViewRow row in ServerMods_dataGridView.Rows){
					if(Convert.ToBoolean(row.Cells["Download"].Value) == true){
						// A size cell such as "12.5 MB" loses " MB" and gets its "." replaced with
						// the current culture's decimal separator before parsing. On a German
						// culture this gives "12,5", which is 12.5 MB added to TotalDownloadSize.
						TotalDownloadSize += (double.Parse(row.Cells["Size"].Value.ToString().Replace(" MB", "").Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)));
						ModInfos_table.Rows.Add(row.Cells["Filename"].Value.ToString(),
							row.Cells["Size"].Value.ToString().Replace(" MB", "").Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
					}
				}
				ServerAndModInfo_ds.Tables.Add(ServerInfos_table);
				ServerAndModInfo_ds.Tables.Add(ModInfos_table);

				ResourceSet resources = FS_Mod_Manager.MyLanguages.MyLanguage.ResourceManager.GetResourceSet(new CultureInfo(currentLanguage), true, true);

				// With no checked mods, nothing starts and the button keeps its text, although the
				// stopwatch and the DataSet have already been reset.
				if(ServerAndModInfo_ds.Tables["ModInfos"].Rows.Count > 0){
					ServerMods_ToggleDownload_button.Text = resources.GetString("Toggle_DownloadButton_StopDownload");
					ServerMods_ToggleDownload_button.Image = Properties.Resources.Download_Canceled;
					start_download(ServerAndModInfo_ds);
				}
			}
		}

		/// <summary>
		/// Always downloads row 0 of ModInfos. DownloadFileCompleted removes that row after a
		/// successful download and calls this method again, so the rows are fetched in grid order.
		/// </summary>
		public void start_download(DataSet _serverAndModInfos_ds){

			try{
				string ServerAddress = _serverAndModInfos_ds.Tables["DownloadInfos"].Rows[0]["ServerAddress"].ToString();
				string ServerUsername = _serverAndModInfos_ds.Tables["DownloadInfos"].Rows[0]["UserName"].ToString();
				string ServerPassword = _serverAndModInfos_ds.Tables["DownloadInfos"].Rows[0]["Password"].ToString();
				string ModFile = string.Empty;
				string ModFilePath = _serverAndModInfos_ds.Tables["DownloadInfos"].Rows[0]["Path"].ToString();

				// Resets the per-file byte count, so the first progress event of this file adds
				// all of its bytes to the run total.
				temp_bytes_from_download = 0;
				ModFile = _serverAndModInfos_ds.Tables["ModInfos"].Rows[0]["ModFiles"].ToString();
				// A file name that resolves outside the target folder, such as "..\x.zip", throws
				// here. The catch then ends the run like a failed download.
				string filePathToSave = Path.Combine(ModFilePath, ModFile) + ".incompleteDownload";
				if(!IsInsideFolder(ModFilePath, filePathToSave)){
					throw new InvalidDataException(ModFile);
				}
				// DownloadFileCompleted later deletes this partial file or renames it to its final
				// name.
				currentFile = filePathToSave;

				// The attributes are set to Normal first, so a read-only leftover can still be
				// deleted.
				if(File.Exists(filePathToSave)){
					File.SetAttributes(filePathToSave, FileAttributes.Normal);
					File.Delete(filePathToSave);
				}
				ServerMods_currentModFileDownload_label.Text = ModFile;

				string downloadUrl = string.Empty;
				string loginUrl = string.Empty;

				if(!string.IsNullOrEmpty(ServerUsername) && !string.IsNullOrEmpty(ServerPassword)){

							downloadUrl = ServerAddress.Replace(".html", "")  + "/" + ModFile;
							loginUrl = ServerAddress + String.Format("?&lang=de&login=&username={0}&password={1}", Uri.EscapeDataString(ServerUsername), Uri.EscapeDataString(ServerPassword));


							CookieContainer cookies = new CookieContainer();
							webex = new ZZZ.WebClientEx(cookies);
							webex.DownloadProgressChanged += DownloadProgressChanged;
							webex.DownloadFileCompleted +=DownloadFileCompleted;
							webex.DownloadData(loginUrl);
							webex.DownloadFileAsync (new System.Uri(downloadUrl),  filePathToSave);

				}else{
					client = new WebClient();
					client.DownloadProgressChanged += DownloadProgressChanged;
					client.DownloadFileCompleted +=DownloadFileCompleted;

					// Without credentials, the last five characters are cut, matching a trailing
					// ".html". An address shorter than five characters makes Remove throw, which
					// leads to the catch.
					downloadUrl = ServerAddress.Remove(ServerAddress.Length - 5) + "/" + ModFile;
					client.DownloadFileAsync(new Uri(downloadUrl), filePathToSave);
				}
			}catch(Exception ex){
				// z.B. Login fehlgeschlagen: wie ein fehlgeschlagener Download beenden
				DownloadFileCompleted(this, new AsyncCompletedEventArgs(ex, false, null));
			}
		}

		/// <summary>
		/// Both paths are made absolute, and the base gets a trailing separator so that "C:\mods"
		/// does not match "C:\mods2\a.zip". An empty base means the current directory. The
		/// comparison ignores case.
		/// </summary>
		private static bool IsInsideFolder(string baseFolder, string path){
			string baseFull = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
			if(!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString())){
				baseFull += Path.DirectorySeparatorChar;
			}
			return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// BytesReceived counts up within one file, so the change since the last event is added to
		/// the run total. Example: with 10 MB queued and 5,242,880 bytes received, the total is
		/// 5,242,880 / (10 × 1024 × 1024) × 100 = 50%.
		/// </summary>
		void DownloadProgressChanged(Object sender, DownloadProgressChangedEventArgs e){

			double receive = e.BytesReceived;

			ServerMods_CurrentFile_progressBar.Value = e.ProgressPercentage;

			total_downloaded_Bytes += (receive - temp_bytes_from_download);
			double total_percentage = ((total_downloaded_Bytes) / ((TotalDownloadSize * 1024d) * 1024d)) * 100;

			// If the value cannot be parsed or set on the bar, the overall bar keeps its previous
			// value.
			try{
				ServerMods_allMods_progressBar.Value = int.Parse(Math.Truncate(total_percentage).ToString());
 			}catch(Exception){}
			temp_bytes_from_download = receive;

			// The remaining time is (100 − p) × elapsed / p. At 25% after 60 s this gives 75 ×
			// 60000 / 25 = 180000 ms, shown as 00:03:00.
			double estimatedTimeInMilliSec =  ((100- total_percentage) * StartedDownloadStopWach.ElapsedMilliseconds) / total_percentage;

			// Ohne empfangene Bytes oder ohne Gesamtgröße (0.00 MB) gibt es noch keine Schätzung
			if(total_percentage > 0 && !double.IsInfinity(total_percentage)){
				TimeSpan FormatedTime = TimeSpan.FromMilliseconds(estimatedTimeInMilliSec);
				estimationDownloadTime_label.Text = FormatedTime.ToString(@"hh\:mm\:ss");
			}
		}

		/// <summary>
		/// Handles completion for both clients and for start_download's catch. On cancel or error
		/// it deletes the partial file and nulls both clients so the next click starts fresh. It
		/// resets the bars, shows the error message if there is one, reloads the folder and runs
		/// the automatic selection. The mods still queued are dropped.
		/// </summary>
		private void DownloadFileCompleted(Object sender, AsyncCompletedEventArgs e){

			System.Resources.ResourceSet resources;
			resources = FS_Mod_Manager.MyLanguages.MyLanguage.ResourceManager.GetResourceSet(
								new System.Globalization.CultureInfo(currentLanguage), true, true);

			if (e.Cancelled == true || e.Error != null){

				if(File.Exists(currentFile)){
					File.Delete(currentFile);
				}

				if(webex != null)
					webex = null;

				if(client != null)
					client = null;

				estimationDownloadTime_label.Text = "...";
				ServerMods_allMods_progressBar.Value = 0;
				ServerMods_CurrentFile_progressBar.Value = 0;
				ServerMods_currentModFileDownload_label.Text = e.Error != null ? e.Error.Message : string.Empty;

				ServerMods_ToggleDownload_button.Text = resources.GetString("Toggle_DownloadButton_StartDownload");
				ServerMods_ToggleDownload_button.Image = Properties.Resources.Download;

				LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
				ServerMods_AutomaticSelection_button.PerformClick();

			}else{
				// On success, any existing file with the final name is replaced. The
				// ".incompleteDownload" suffix is removed by renaming the file.
				temp_bytes_from_download = 0;

				if(File.Exists(currentFile.Replace(".incompleteDownload", ""))){
					File.SetAttributes(currentFile.Replace(".incompleteDownload", ""), FileAttributes.Normal);
					File.Delete(currentFile.Replace(".incompleteDownload", ""));
				}
				File.Move(currentFile, currentFile.Replace(".incompleteDownload", ""));

				// Row 0 was added with Rows.Add, so Delete removes it from Rows at once. The count
				// drops and the next call picks the following mod.
				ServerAndModInfo_ds.Tables["ModInfos"].Rows[0].Delete();
				if(ServerAndModInfo_ds.Tables["ModInfos"].Rows.Count > 0){

					start_download(ServerAndModInfo_ds);
				}else{

					// The queue is empty, so both clients are cleared and the toggle button starts
					// a new run on its next click.
					webex = null;
					client = null;
					estimationDownloadTime_label.Text = "...";
					ServerMods_allMods_progressBar.Value = 0;
					ServerMods_CurrentFile_progressBar.Value = 0;
					ServerMods_currentModFileDownload_label.Text = resources.GetString("DownloadCompleted");

					ServerMods_ToggleDownload_button.Text = resources.GetString("Toggle_DownloadButton_StartDownload");
					ServerMods_ToggleDownload_button.Image = Properties.Resources.Download;

					LocalMods_dataGridView.Refresh();
					ServerMods_dataGridView.Refresh();

					LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
					ServerMods_AutomaticSelection_button.PerformClick();
				}
			}
		}

		/// <summary>
		/// The mod source is chosen by the address, matched case-insensitively: "/mods.html" uses
		/// the mod interface with credentials, and the stats feed with a code uses the XML feed's
		/// "ServerModInfos" table. If neither matches, the grid keeps its previous source, but its
		/// headers and column widths are set again.
		/// </summary>
		private void get_ServerMods_button_Click(object sender, EventArgs e){
			if(ServerModAddress_textBox.Text.ToLower().Contains("/mods.html")){
				if(currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2015.ToString()){
					ServerMods_dataGridView.DataSource = FS15Mods.getServerMods_via_ModInterface(ServerModAddress_textBox.Text, ServerModsUsername_textBox.Text, ServerModsPassword_textBox.Text);
				}
                if (currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2017.ToString())
                {
                    ServerMods_dataGridView.DataSource = FS17Mods.getServerMods_via_ModInterface(ServerModAddress_textBox.Text, ServerModsUsername_textBox.Text, ServerModsPassword_textBox.Text);
                }
            }

			if(ServerModAddress_textBox.Text.ToLower().Contains("/feed/dedicated-server-stats.xml?code=")){
				if(currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2015.ToString()){
					ServerMods_dataGridView.DataSource = FS15Mods.getServerMods_via_ServerStatsXML(ServerModAddress_textBox.Text).Tables["ServerModInfos"];
				}
                if (currentSelectedGame == ZZZ.StaticElements.whichGame.FarmingSimulator2017.ToString())
                {
                    ServerMods_dataGridView.DataSource = FS17Mods.getServerMods_via_ServerStatsXML(ServerModAddress_textBox.Text).Tables["ServerModInfos"];
                } 

			}

			setLanguageServerModsDatagridview_ColumnHeader();
			ServerMods_dataGridView.AutoResizeColumns();
		}

		/// <summary>
		/// Accepts only a chosen path that contains "ModManager4Settings.xml". It replaces the
		/// stored settings file and reloads FSModManagerSettings_ds in place with Clear and
		/// ReadXml, so code holding that DataSet sees the imported data. Errors are rethrown.
		/// </summary>
		private void ImportSettings_ToolStripMenuItem_Click(object sender, EventArgs e){
			if(!Directory.Exists(FSModManagerSettingsFolder)){
				Directory.CreateDirectory(FSModManagerSettingsFolder);
			}

			OpenFileDialog openFileDialog1 = new OpenFileDialog();
				openFileDialog1.Title = "ModManager4Settings.xml";
				openFileDialog1.Filter = "XML (*.xml)|*.xml";
				openFileDialog1.Multiselect = false;
				openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK){
				if(openFileDialog1.FileName.Contains("ModManager4Settings.xml")){
					try{

						if(File.Exists(FSModManagerSettings_xmlPath)){
							File.SetAttributes(FSModManagerSettings_xmlPath, FileAttributes.Normal);
							File.Delete(FSModManagerSettings_xmlPath);
						}

						System.IO.File.Copy(openFileDialog1.FileName, FSModManagerSettings_xmlPath, true);
					    FSModManagerSettings_ds.Clear();
					    FSModManagerSettings_ds.ReadXml(FSModManagerSettings_xmlPath);

					}catch (Exception){throw;}
				}
			}
		}

		/// <summary>
		/// Copies the settings file into the chosen folder under its own name, overwriting any file
		/// there. Nothing happens if no settings file exists yet.
		/// </summary>
		private void ExportSettings_ToolStripMenuItem_Click(object sender, EventArgs e){
			FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

			DialogResult result = folderBrowserDialog1.ShowDialog();
			if (result == DialogResult.OK){
				if(File.Exists(FSModManagerSettings_xmlPath)){
					System.IO.File.Copy(FSModManagerSettings_xmlPath, folderBrowserDialog1.SelectedPath + "\\" + Path.GetFileName(FSModManagerSettings_xmlPath), true);
				}
			}
		}

		/// <summary>
		/// The window size and splitter distance go to the application settings. The last game, mod
		/// folder and server description go into row 0 of "LastSelected", which is created if
		/// missing. The whole DataSet is then written back to the settings file.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e){

			Properties.Settings.Default.MainFormSize = this.Size;
			Properties.Settings.Default.MainFormSplitContainerDistance = MainForm_splitContainer.SplitterDistance;
			Properties.Settings.Default.Save();

			if(FSModManagerSettings_ds.Tables["LastSelected"].Rows.Count < 1){
				FSModManagerSettings_ds.Tables["LastSelected"].Rows.Add();
			}
			FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["Game"] = SelectGame_comboBox.Text;
            FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["LocalModFolder"] = CurrentModFolder_comboBox.Text;
            FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["ServerDescritption"] = ServerDescription_comboBox.Text;

			FSModManagerSettings_ds.WriteXml( FSModManagerSettings_xmlPath);
		}

        private void ServerModAddress_textBox_Validating(object sender, CancelEventArgs e)
        {
            System.Resources.ResourceSet resources;
            resources = FS_Mod_Manager.MyLanguages.MyLanguage.ResourceManager.GetResourceSet(
                                new System.Globalization.CultureInfo(currentLanguage), true, true);


            if (ServerModAddress_textBox.Text.StartsWith("http://") && ServerModAddress_textBox.Text.EndsWith("mods.html"))
            {
                this.errorProvider.SetError(ServerModAddress_textBox, "");
            }else{
                this.errorProvider.SetError(ServerModAddress_textBox, resources.GetString("ServerForm_ServerErrorMessage"));
            }

            
        }

		private void NewDefaultModFolder_pictureBox_Click(object sender, EventArgs e){
			// Single quotes are doubled so that a path like "C:\Farm's mods" stays a valid Select
			// expression. The first matching row's index is passed on, and nothing happens when
			// the folder is not listed.
			string LookingForString = "ModPath = '" + CurrentModFolder_comboBox.Text.Replace("'", "''") + "'";
			DataRow[] WhereModisFound_array = FSModManagerSettings_ds.Tables["ModFolder"].Select(LookingForString);
			if(WhereModisFound_array.Length > 0){
				int Index = FSModManagerSettings_ds.Tables["ModFolder"].Rows.IndexOf(WhereModisFound_array[0]);
				setDefaultModFolder_InDatagridview(Index);
			}
		}

		/// <summary>
		/// One tooltip is created on the first hover and reused after that. Its text is read in the
		/// current language on each hover.
		/// </summary>
		private void NewDefaultModFolder_pictureBox_MouseHover(object sender, EventArgs e){
			if(toolTip == null){
				toolTip = new ToolTip();
				toolTip.ToolTipIcon = ToolTipIcon.None;
			}

			System.Resources.ResourceSet resources;
			resources = FS_Mod_Manager.MyLanguages.MyLanguage.ResourceManager.GetResourceSet(
								new System.Globalization.CultureInfo(currentLanguage), true, true);

			toolTip.Show(resources.GetString("NewDefaultModFolder_pictureBox_ToolTip"), NewDefaultModFolder_pictureBox);
		}

		private void NewDefaultModFolder_pictureBox_MouseLeave(object sender, EventArgs e){
			if(toolTip != null){
				toolTip.Hide(NewDefaultModFolder_pictureBox);
			}
		}

		protected override void Dispose(bool disposing){
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
