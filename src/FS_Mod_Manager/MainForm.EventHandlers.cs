/*
 * Handles the main window's events for the mod folder, the local and server mod grids, the error
 * log, server entries and mod-folder entries. Local mods are switched on or off by renaming their
 * files to .zip or .deactivated, or deleted after a confirmation, and each file change ends with
 * LoadAllModsFromFolder so the grids show the folder's new contents. Server and folder entries
 * live in FSModManagerSettings_ds, which handlers write back to FSModManagerSettings_xmlPath after
 * changing it. The two CellPainting handlers and the automatic-selection button match local and
 * server mods by file name and compare their version text. getDefaultModFolders,
 * setDefaultModFolder_InDatagridview and writeGameSettingsXMLFiles keep each game's default flag
 * in the ModFolder table in step with the modsDirectoryOverride entry in that game's
 * gameSettings.xml.
 */
using Ionic.Zip;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FS_Mod_Manager.MyLanguages;
using FS_Mod_Manager.classes;
using System.Globalization;
using System.Security.Principal;
using HtmlAgilityPack;
using Tao.DevIl;
using System.Deployment.Application;
using System.Security.AccessControl;
using System.Resources;



namespace FS_Mod_Manager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens Explorer on the folder shown in the combo box. When the local grid has rows, the
        /// mod in the current row is highlighted as well, and when the folder is gone a message box
        /// is shown instead.
        /// </summary>
        private void OpenModFolder_pictureBox_Click(object sender, EventArgs e)
        {
            string path = CurrentModFolder_comboBox.Text;
            string filename = string.Empty;
            string completePath = string.Empty;
            string Args = string.Empty;
            if (Directory.Exists(path) == true)
            {
                if (LocalMods_dataGridView.Rows.Count > 0)
                {
                    // The row of the first selected cell picks the mod, and column 1 of the local
                    // grid holds its file name.
                    filename = LocalMods_dataGridView[1, LocalMods_dataGridView.SelectedCells[0].RowIndex].Value.ToString();
                    completePath = path + "\\" + filename;
                    // The quotes keep a path with spaces together as a single argument to
                    // Explorer's /select switch, which opens the parent folder with that file
                    // highlighted.
                    Args = "/select, \"" + completePath + "\"";
                    Process.Start("explorer.exe", Args);
                }
                else
                {
                    Process.Start("explorer.exe", path);
                }
            }
            else
            {
                MessageBox.Show("Verzeichnis Existiert nicht mehr.", "Hinweis", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The grid, progress bar, counter and details panel are cleared before loading, so nothing
        /// from the previous folder stays on screen while the new folder loads.
        /// </summary>
        private void CurrentModFolder_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LocalMods_dataGridView.DataSource = null;
            LocalMods_dataGridView.Refresh();
            LoadLocalMods_progressBar.Value = 0;
            CountedMods_label.Text = "0";

            // Null and empty strings blank every store-info field of the details view.
            setModDetailsStoreInfo(null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            ModDetails_flowLayoutPanel.Controls.Clear();

            LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
        }

        /// <summary>
        /// Both a grid selection change and a tab switch go through LoadModDetails, so the details
        /// panel follows whichever row is current.
        /// </summary>
        private void LocalMods_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            LoadModDetails();
        }

        private void Main_tabControl_SelectedIndexChanged(Object sender, EventArgs e)
        {
            LoadModDetails();
        }

        /// <summary>
        /// Each of these radio buttons passes a fixed fragment to ErrorLog_Datagrid_filter, which
        /// looks for it anywhere in MainInfo. The empty string used here matches every row.
        /// </summary>
        private void ErrorLog_showAllErrors_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter(string.Empty);
        }

        private void ErrorLog_onlyL10n_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter("l10n");
        }

        private void ErrorLog_onlySound_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter("sound");
        }

        private void ErrorLog_onlyWarnings_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter("warning");
        }

        private void ErrorLog_onlyErrors_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter("error");
        }

        private void ErrorLog_onlyCallStacks_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter("call stack");
        }

        /// <summary>
        /// The own-filter option applies whatever is in the text box at that moment, so switching
        /// to it filters at once without more typing.
        /// </summary>
        private void ErrorLog_OwnFilter_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            ErrorLog_Datagrid_filter(ErrorLog_ownFilter_textBox.Text);
        }

        /// <summary>
        /// Typing re-filters only while the own-filter option is checked, so text entered under a
        /// preset option does not replace that preset. The clear icon appears once the text is
        /// non-empty and is hidden again only by its own click handler.
        /// </summary>
        private void ErrorLog_ownFilter_textBox_TextChanged(object sender, EventArgs e)
        {
            if (ErrorLog_OwnFilter_radioButton.Checked)
            {
                ErrorLog_Datagrid_filter(ErrorLog_ownFilter_textBox.Text);
            }
            if (!string.IsNullOrEmpty(ErrorLog_ownFilter_textBox.Text))
            {
                ErrorLog_ClearOwnFilterTextbox_pictureBox.Visible = true;
            }
        }

        /// <summary>
        /// Worked example: input a'b[x] first has its brackets wrapped, giving a'b[[]x[]], and then
        /// its quote doubled, giving the filter MainInfo Like '%a''b[[]x[]]%'.
        /// </summary>
        private void ErrorLog_Datagrid_filter(string filter_text)
        {
            // The text is wrapped in % so the filter matches anywhere in MainInfo. Single quotes
            // are doubled so text such as don't cannot end the literal, and brackets and wildcards
            // are put in brackets so they match themselves. Null is treated as empty, which
            // matches every row.
            ErrorLog_Dataview.RowFilter = "MainInfo Like '%" + Regex.Replace(filter_text ?? string.Empty, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Emptying the text raises TextChanged, which re-filters with empty text when the
        /// own-filter option is checked and so shows every row again. The icon is then hidden.
        /// </summary>
        private void ErrorLog_ClearOwnFilterTextbox_pictureBox_Click(object sender, EventArgs e)
        {
            ErrorLog_ownFilter_textBox.Text = string.Empty;
            ErrorLog_ClearOwnFilterTextbox_pictureBox.Visible = false;
        }

        /// <summary>
        /// Hands the current UI language to the donation helper.
        /// </summary>
        private void PayPal_pictureBox_Click(object sender, EventArgs e)
        {
            PayPalSpende.PayPalSpenden(currentLanguage);
        }

        /// <summary>
        /// For each row whose checkbox in column 0 is ticked, the file is renamed so that its last
        /// extension becomes .zip. For example, mod.deactivated becomes mod.zip. Rows whose file no
        /// longer exists are skipped.
        /// </summary>
        private void LocalModsActivate_button_Click(object sender, EventArgs e)
        {
            string sourceFileName;
            string destFileName;

            foreach (DataGridViewRow row in LocalMods_dataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    sourceFileName = CurrentModFolder_comboBox.Text + "\\" + row.Cells[1].Value;
                    destFileName = Path.ChangeExtension(sourceFileName, ".zip");
                    if (File.Exists(sourceFileName))
                    {
                        File.Move(sourceFileName, destFileName);
                    }
                }
            }

            // Reloading after the renames makes the grid list the new file names. Refreshing the
            // server grid repaints its rows, so the colours from its CellPainting handler are
            // worked out again against the changed local data.
            LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
            LocalMods_dataGridView.Refresh();
            ServerMods_dataGridView.Refresh();

        }

        /// <summary>
        /// Mirrors the activate handler but renames ticked files to .deactivated. For example,
        /// mod.zip becomes mod.deactivated, which the local CellPainting handler paints orange.
        /// </summary>
        private void LocalModsDeactivate_button_Click(object sender, EventArgs e)
        {
            string sourceFileName;
            string destFileName;

            foreach (DataGridViewRow row in LocalMods_dataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    sourceFileName = CurrentModFolder_comboBox.Text + "\\" + row.Cells[1].Value;
                    destFileName = Path.ChangeExtension(sourceFileName, ".deactivated");
                    if (File.Exists(sourceFileName))
                    {
                        File.Move(sourceFileName, destFileName);
                    }
                }
            }

            LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
            LocalMods_dataGridView.Refresh();
            ServerMods_dataGridView.Refresh();

        }

        private void LocalModsDelete_button_Click(object sender, EventArgs e)
        {
            // GetResourceSet is called with tryParents set to true, so a culture without its own
            // strings falls back to its parent cultures.
            ResourceSet L10n_LS = MyLanguage.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(this.currentLanguage), true, true);
            DialogResult result = MessageBox.Show(L10n_LS.GetString("QuestionRealyDeleteSelectedMods"), "Achtung", MessageBoxButtons.YesNo);
            // Nothing is deleted or reloaded unless the user answers Yes.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                string path;

                foreach (DataGridViewRow row in LocalMods_dataGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        path = CurrentModFolder_comboBox.Text + "\\" + row.Cells[1].Value;
                        if (File.Exists(path))
                        {
                            // A failed delete shows the path with a localized message, and the
                            // loop goes on with the remaining ticked rows.
                            try
                            {
                                File.Delete(path);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(path + "\r\n" + L10n_LS.GetString("CantDeleteModFile"));
                            }
                        }
                    }
                }

                LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
                LocalMods_dataGridView.Refresh();
                ServerMods_dataGridView.Refresh();
            }
        }

        /// <summary>
        /// A null row index opens the dialog for a new server. The settings DataSet is passed by
        /// ref, so the dialog edits the same object, and the file is written only when the dialog
        /// reports changes.
        /// </summary>
        private void AddNewServer_button_Click(object sender, EventArgs e)
        {
            AddServer_Form AddserverForm = new AddServer_Form(currentLanguage, this.Games_list, ref this.FSModManagerSettings_ds, null);
            AddserverForm.ShowDialog(this);
            if (AddserverForm.hasDataChanges == true)
            {
                FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
            }
            // The dialog is disposed only after hasDataChanges has been read.
            AddserverForm.Dispose();
        }

        private void EditSelectedModServer_button_Click(object sender, EventArgs e)
        {
            // The Server row is found by matching ServerAddress against column 2 of the selected
            // grid row, with quotes doubled so an address containing an apostrophe cannot end the
            // literal.
            string filter = "ServerAddress = '" + ModServers_dataGridView.Rows[ModServers_dataGridView.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
            DataRow[] ds = FSModManagerSettings_ds.Tables["Server"].Select(filter);
            if (ds.Length > 0)
            {
                // Only the first matching row is used. IndexOf turns it into the table position
                // that the dialog takes.
                int rowIndex = FSModManagerSettings_ds.Tables["Server"].Rows.IndexOf(ds[0]);
                AddServer_Form AddserverForm = new AddServer_Form(currentLanguage, this.Games_list, ref FSModManagerSettings_ds, rowIndex);
                AddserverForm.ShowDialog(this);
                if (AddserverForm.hasDataChanges == true)
                {
                    FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
                }
                AddserverForm.Dispose();
            }
        }

        private void DeleteSelectedServer_button_Click(object sender, EventArgs e)
        {
            // Uses the same address lookup as the edit handler. The first match is deleted and the
            // settings are written back at once, without asking for confirmation.
            string filter = "ServerAddress = '" + ModServers_dataGridView.Rows[ModServers_dataGridView.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
            DataRow[] ds = FSModManagerSettings_ds.Tables["Server"].Select(filter);
            if (ds.Length > 0)
            {
                int rowIndex = FSModManagerSettings_ds.Tables["Server"].Rows.IndexOf(ds[0]);
                FSModManagerSettings_ds.Tables["Server"].Rows[rowIndex].Delete();
                FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
            }
        }

        /// <summary>
        /// Fills the address, user name and password boxes from the first Server row whose
        /// Description equals the chosen text. No match leaves the boxes unchanged.
        /// </summary>
        private void ServerDescription_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string filter = "Description = '" + ServerDescription_comboBox.Text.Replace("'", "''") + "'";
            DataRow[] ds = FSModManagerSettings_ds.Tables["Server"].Select(filter);
            if (ds.Length > 0)
            {
                int rowIndex = FSModManagerSettings_ds.Tables["Server"].Rows.IndexOf(ds[0]);
                ServerModAddress_textBox.Text = FSModManagerSettings_ds.Tables["Server"].Rows[rowIndex]["ServerAddress"].ToString();
                ServerModsUsername_textBox.Text = FSModManagerSettings_ds.Tables["Server"].Rows[rowIndex]["Username"].ToString();
                ServerModsPassword_textBox.Text = FSModManagerSettings_ds.Tables["Server"].Rows[rowIndex]["Password"].ToString();
            }
        }

        /// <summary>
        /// The new row is created first but added to the table only after both a game and a folder
        /// have been chosen. Cancelling either dialog returns without changing the settings.
        /// </summary>
        private void AddNewModPath_button_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog Dialog = new FolderBrowserDialog();
            DataRow NewRow = FSModManagerSettings_ds.Tables["ModFolder"].NewRow();

            ResourceSet L10n_LS = MyLanguage.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(this.currentLanguage), true, true);

            AddModFolderForm GameSelectorForm = new AddModFolderForm(this.Games_list, L10n_LS.GetString("AddModFolderForm_OKButtonText"), L10n_LS.GetString("AddModFolderForm_CancelButtonText"), L10n_LS.GetString("AddModFolderForm_SelectGameLabel"));
            GameSelectorForm.ShowDialog();
            GameSelectorForm.Dispose();

            // An empty selection means the game dialog was closed without a choice, so the folder
            // dialog is never shown.
            if (string.IsNullOrEmpty(GameSelectorForm.GetSelectedGame))
            {
                return;
            }
            else
            {
                NewRow["Game"] = GameSelectorForm.GetSelectedGame;
            }

            Dialog.ShowDialog();
            Dialog.Dispose();
            // An empty SelectedPath means no folder was chosen.
            if (string.IsNullOrEmpty(Dialog.SelectedPath))
            {
                return;
            }
            else
            {
                NewRow["ModPath"] = Dialog.SelectedPath;
                // The new folder never starts as the default. Making it the default goes through
                // SetDefaultModPath_button_Click.
                NewRow["IsDefault"] = false;
            }
            // An error from adding the row or writing the file is shown in a message box instead
            // of being thrown.
            try
            {
                FSModManagerSettings_ds.Tables["ModFolder"].Rows.Add(NewRow);
                FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the ModFolder row by the path in column 2 of the selected grid row and hands
        /// its table index to setDefaultModFolder_InDatagridview, which also rewrites the game's
        /// settings file. The settings XML is not written here.
        /// </summary>
        private void SetDefaultModPath_button_Click(object sender, EventArgs e)
        {
            string filter = "ModPath = '" + ModPath_dataGridView.Rows[ModPath_dataGridView.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
            DataRow[] ds = FSModManagerSettings_ds.Tables["ModFolder"].Select(filter);
            if (ds.Length > 0)
            {
                int rowIndex = FSModManagerSettings_ds.Tables["ModFolder"].Rows.IndexOf(ds[0]);
                setDefaultModFolder_InDatagridview(rowIndex);
            }

        }

        private void DeleteSelectedModPath_button_Click(object sender, EventArgs e)
        {
            // Any exception in this block, including one from having no selected cell, is caught
            // and dropped, so the click then has no effect.
            try
            {
                string filter = "ModPath = '" + ModPath_dataGridView.Rows[ModPath_dataGridView.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Replace("'", "''") + "'";
                DataRow[] ds = FSModManagerSettings_ds.Tables["ModFolder"].Select(filter);
                if (ds.Length > 0)
                {
                    int rowIndex = FSModManagerSettings_ds.Tables["ModFolder"].Rows.IndexOf(ds[0]);
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[rowIndex].Delete();
                    FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
                }
            }
            catch (Exception) { }
           
        }

        /// <summary>
        /// Opens the server address, adding lang, login, username and password query parameters
        /// only when both the user name and the password box are filled. An error from
        /// Process.Start is ignored.
        /// </summary>
        private void ServerInterface_pictureBox_Click(object sender, EventArgs e)
        {
            string url = "";
            if(!string.IsNullOrEmpty(ServerModsUsername_textBox.Text) && !string.IsNullOrEmpty(ServerModsPassword_textBox.Text))
            {
                url = ServerModAddress_textBox.Text + "?lang=de&login=&username=" + ServerModsUsername_textBox.Text + "&password=" + ServerModsPassword_textBox.Text;
            }
            else
            {
                url = ServerModAddress_textBox.Text;
            }
            try
            {
                Process.Start(url);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Colours a local row: a .deactivated file is orange. Otherwise a mod missing from the
        /// server list is coral, and one marked inactive there is light blue when its version
        /// matches and coral when it does not. An active match is white when the versions match and
        /// coral otherwise. This runs on every cell paint and only while the server grid has rows;
        /// RowIndex -1 is the header row.
        /// </summary>
        private void LocalMods_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (ServerMods_dataGridView.Rows.Count > 0 && e.RowIndex >= 0)
            {
                string modzipfilename = LocalMods_dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();

                // The local list is copied and its Name column searched. The resulting index is a
                // position in ModFolderSelected_Dataview's rows and is used below to read Version.
                DataView myOldBaseModData = new DataView(ModFolderSelected_Dataview.ToTable());
                int index_searched_row_fs_complete_modname = myOldBaseModData.ToTable(false, "Name").AsEnumerable().Select(row => row.Field<string>("Name")).ToList().FindIndex(s => s == modzipfilename);

                DataView mybasemoddata = new DataView((DataTable)ServerMods_dataGridView.DataSource);

                // The server table's Filename column is searched for the same file name. Column 2
                // of the matching server row is read as its version.
                int index_searched_row_server = mybasemoddata.ToTable(false, "Filename").AsEnumerable().Select(row => row.Field<string>("Filename")).ToList().FindIndex(s => s == modzipfilename);
                bool Modfoundonserver = false;

                if (index_searched_row_server != -1)
                {
                    string modhasVersion = myOldBaseModData.ToTable().Rows[index_searched_row_fs_complete_modname]["Version"].ToString();

                    string versionfromserver = ((DataTable)ServerMods_dataGridView.DataSource).Rows[index_searched_row_server][2].ToString();

                    if (modhasVersion == versionfromserver)
                    {
                        Modfoundonserver = true;
                    }

                }

                string ext = Path.GetExtension(LocalMods_dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());

                // A deactivated file is painted orange whatever the server says.
                if (ext == ".deactivated")
                {
                    LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
                }
                else
                {
                    if (ServerMods_dataGridView.Rows.Count > 0 && e.RowIndex >= 0)
                    {
                        // Checks whether any server row has exactly this file name.
                        bool row_exist = ((DataTable)ServerMods_dataGridView.DataSource).Select().ToList().Exists(dr => dr.Field<string>("Filename") == modzipfilename);

                        if (row_exist == false)
                        {
                            LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Coral;
                        }
                        else
                        {
                            // Takes the first server grid row with that file name, looked up
                            // through the grid's Filename column.
                            DataGridViewRow selectedrow = ServerMods_dataGridView.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Filename"].Value) == modzipfilename).First();

                            // Here the Active text must be exactly no or nein after lowercasing,
                            // unlike the server handler and the selection button, which test for
                            // any n.
                            if (ServerMods_dataGridView.Rows[selectedrow.Index].Cells["Active"].Value.ToString().ToLower() == "no" || ServerMods_dataGridView.Rows[selectedrow.Index].Cells["Active"].Value.ToString().ToLower() == "nein")
                            {
                                if (Modfoundonserver)
                                {
                                    LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                                }
                                else
                                {
                                    LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Coral;
                                }
                            }
                            else
                            {
                                if (Modfoundonserver)
                                {
                                    LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                                }
                                else
                                {
                                    LocalMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Coral;
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Colours a server row: a mod not present locally is yellow-green when active and orange
        /// when inactive. A local mod with a different version is yellow-green, and one whose
        /// version matches is white. This runs only while the local grid has rows.
        /// </summary>
        private void ServerMods_dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (LocalMods_dataGridView.Rows.Count > 0 && e.RowIndex >= 0)
            {
                bool ModFoundLocal = false;

                // Cell 7 is the Active text and cell 4 the file name. Any "n" in the Active text
                // marks the add-on inactive, which covers both "no" and "nein".
                string isActive = ServerMods_dataGridView.Rows[e.RowIndex].Cells[7].Value.ToString();

                DataView myOldBaseModData = new DataView(ModFolderSelected_Dataview.ToTable());

                // Cell 4 of the server row is searched for in the local Name column. The match
                // position is used to read the local Version.
                int index_searched_row_fs_complete_modname = myOldBaseModData.ToTable(false, "Name").AsEnumerable().Select(row => row.Field<string>("Name")).ToList().FindIndex(s => s == ServerMods_dataGridView.Rows[e.RowIndex].Cells[4].Value.ToString());
                bool Modfoundonserver = false;

                if (index_searched_row_fs_complete_modname != -1)
                {
                    ModFoundLocal = true;
                    string modhasVersion = myOldBaseModData.ToTable().Rows[index_searched_row_fs_complete_modname]["Version"].ToString();
                    // Cell 2 of the server row holds the server's version text.
                    string versionfromserver = ServerMods_dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();

                    if (modhasVersion == versionfromserver)
                    {
                        Modfoundonserver = true;
                    }
                }


                // Worked example: Active text Yes has no n, so an add-on with no local match is
                // yellow-green. With no, the same add-on is orange.
                if (!ModFoundLocal && !isActive.ToLower().Contains("n"))
                {
                    ServerMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else if (!ModFoundLocal && isActive.ToLower().Contains("n"))
                {
                    ServerMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
                }
                else
                {
                    if (!Modfoundonserver)
                    {
                        ServerMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                    }
                    else
                    {
                        ServerMods_dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// For each server row, Download is ticked when the add-on is active and either missing
        /// locally or different in version plus size. Inactive add-ons are always unticked. Nothing
        /// happens unless both grids have rows.
        /// </summary>
        private void ServerMods_AutomaticSelection_button_Click(object sender, EventArgs e)
        {
            if (LocalMods_dataGridView.Rows.Count > 0 && ServerMods_dataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < ServerMods_dataGridView.Rows.Count; i++)
                {
                    string filename = ServerMods_dataGridView.Rows[i].Cells["Filename"].Value.ToString();
                    // Any n in the lowercased Active text counts as inactive.
                    bool isActive =  !ServerMods_dataGridView.Rows[i].Cells["Active"].Value.ToString().ToLower().Contains("n");
                    string filenameversion = ServerMods_dataGridView.Rows[i].Cells["Version"].Value.ToString();
                    // The dot becomes the current culture's decimal separator so the server size reads
                    // like the locally formatted size. For example, "12.5" and "12,5" then compare
                    // equal under a culture that writes a comma.
                    string filenamesize = ServerMods_dataGridView.Rows[i].Cells["Size"].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

                    // The position of the server file name in the local Name list. -1 means the
                    // mod is not in the local folder.
                    int row_index = new DataView(ModFolderSelected_Dataview.ToTable()).ToTable(false, "Name").AsEnumerable().Select(row => row.Field<string>("Name")).ToList().FindIndex(s => s == filename);

                    if (row_index == -1 && isActive)
                    {
                        ServerMods_dataGridView.Rows[i].Cells["Download"].Value = true;
                    }
                    else if (row_index == -1)
                    {
                        ServerMods_dataGridView.Rows[i].Cells["Download"].Value = false;
                    }
                    else
                    {
                        // The same index reads Version from ModFolderSelected_Dataview and Size
                        // from the local grid's DataView, so both are expected to list the mods in
                        // the same order.
                        string filenameversion_from_local = ModFolderSelected_Dataview.ToTable().Rows[row_index]["Version"].ToString();
                        string filenamesize_from_local = ((DataView)LocalMods_dataGridView.DataSource).ToTable().Rows[row_index]["Size"].ToString();

                        // Version and size are joined before comparing. For example, server 1.2
                        // with 12,5 and local 1.2 with 12,5 match, so an active add-on stays
                        // unticked, while local 1.1 would tick it.
                        if ((filenameversion + filenamesize != filenameversion_from_local + filenamesize_from_local) && isActive)
                        {
                            ServerMods_dataGridView.Rows[i].Cells["Download"].Value = true;
                        }
                        else
                        {
                            ServerMods_dataGridView.Rows[i].Cells["Download"].Value = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the ModFolder table. It reloads the settings file if present and clears every
        /// default flag. Then, for each game's gameSettings.xml in the Documents folder, it reads
        /// the override path and active flag. An active override matching an existing row makes
        /// that row the default, and an override with no match is added as a new row. Finally it
        /// removes rows whose folder no longer exists and saves.
        /// </summary>
        public void getDefaultModFolders()
        {
            string pathToSettingsFile;
            string ModsDir = string.Empty;
            string ModsDir_override = string.Empty;
            DataSet gameSetting_ds = null;
            bool isActive = false;

            if (File.Exists(this.FSModManagerSettings_xmlPath))
            {
                this.FSModManagerSettings_ds.ReadXml(this.FSModManagerSettings_xmlPath);
                for (int i = 0; i < this.FSModManagerSettings_ds.Tables["ModFolder"].Rows.Count; i++)
                {
                    // The DataTable column lookup falls back to ignoring case, so isDefault here
                    // and IsDefault in AddNewModPath_button_Click reach the same column.
                    this.FSModManagerSettings_ds.Tables["ModFolder"].Rows[i]["isDefault"] = false;
                }

            }

            // SpecialFolder.Personal is the user's Documents folder.
            pathToSettingsFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "My Games\\FarmingSimulator2015\\gameSettings.xml");
            if (File.Exists(pathToSettingsFile))
            {
                gameSetting_ds = new DataSet();
                gameSetting_ds.ReadXml(pathToSettingsFile);
                // Column 1 of the first modsDirectoryOverride row is the override path.
                // Convert.ToBoolean accepts true or false in any letter case and throws on other
                // text.
                ModsDir_override = gameSetting_ds.Tables["modsDirectoryOverride"].Rows[0][1].ToString();
                isActive = Convert.ToBoolean(gameSetting_ds.Tables["modsDirectoryOverride"].Rows[0]["active"].ToString());

                DataRow[] ds = FSModManagerSettings_ds.Tables["ModFolder"].Select("Game= 'FarmingSimulator2015' and ModPath = '" + ModsDir_override.Replace("'", "''") + "'");
                if (ds.Length > 0 && isActive)
                {
                    int rowIndex = FSModManagerSettings_ds.Tables["ModFolder"].Rows.IndexOf(ds[0]);
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[rowIndex]["isDefault"] = true;
                }

                if (ds.Count() < 1 && isActive == false)
                {
                    // An inactive override with no matching row is added as a non-default row.
                    // Rows.Add takes the values in column order: default flag, game, path. If the
                    // path is empty or missing, the directory check below removes the row again.
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows.Add(false, "FarmingSimulator2015", ModsDir_override);
                }

                if (ds.Count() < 1 && isActive == true && !string.IsNullOrEmpty(ModsDir_override))
                {
                    // An active, non-empty override with no matching row is added as the default.
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows.Add(true, "FarmingSimulator2015", ModsDir_override);
                }
            }

            // Runs the same steps for the 2017 game key and its own settings file.
            pathToSettingsFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "My Games\\FarmingSimulator2017\\gameSettings.xml");
            if (File.Exists(pathToSettingsFile))
            {
                gameSetting_ds = new DataSet();
                gameSetting_ds.ReadXml(pathToSettingsFile);
                ModsDir_override = gameSetting_ds.Tables["modsDirectoryOverride"].Rows[0][1].ToString();
                isActive = Convert.ToBoolean(gameSetting_ds.Tables["modsDirectoryOverride"].Rows[0]["active"].ToString());

                DataRow[] ds = FSModManagerSettings_ds.Tables["ModFolder"].Select("Game= 'FarmingSimulator2017' and ModPath = '" + ModsDir_override.Replace("'", "''") + "'");
                if (ds.Length > 0 && isActive)
                {
                    int rowIndex = FSModManagerSettings_ds.Tables["ModFolder"].Rows.IndexOf(ds[0]);
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[rowIndex]["isDefault"] = true;
                }

                if (ds.Count() < 1 && isActive == false)
                {
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows.Add(false, "FarmingSimulator2017", ModsDir_override);
                }

                if (ds.Count() < 1 && isActive == true && !string.IsNullOrEmpty(ModsDir_override))
                {
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows.Add(true, "FarmingSimulator2017", ModsDir_override);
                }
            }

            //CheckModPath in FSModFolderDatatable
            for (int i = FSModManagerSettings_ds.Tables["ModFolder"].Rows.Count - 1; i >= 0; i--)
            {
                string path = FSModManagerSettings_ds.Tables["ModFolder"].Rows[i]["ModPath"].ToString();
                if (!Directory.Exists(path))
                {
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[i].Delete();
                }
            }
            // The pruned table is saved even when neither game settings file exists.
            FSModManagerSettings_ds.WriteXml(FSModManagerSettings_xmlPath);
        }

        /// <summary>
        /// Among rows of the same game (column 1), this clears every default flag in column 0, then
        /// sets the flag on the chosen row and writes its path from column 2 into that game's
        /// settings file. Example: rows true/2017/A, false/2017/B and true/2015/C with rowIndex 1
        /// end as false, true and true, and the override becomes B. The clear comes before the set
        /// in each pass, so the chosen row ends up true. The settings XML is not saved here.
        /// </summary>
        public void setDefaultModFolder_InDatagridview(int rowIndex)
        {
            string currentGame = FSModManagerSettings_ds.Tables["ModFolder"].Rows[rowIndex][1].ToString();
            string FSModFolderDatatableGame = string.Empty;
            string choosenFSModFolder = string.Empty;

            for (int i = 0; i < FSModManagerSettings_ds.Tables["ModFolder"].Rows.Count; i++)
            {
                FSModFolderDatatableGame = FSModManagerSettings_ds.Tables["ModFolder"].Rows[i][1].ToString();
                if (Convert.ToBoolean(FSModManagerSettings_ds.Tables["ModFolder"].Rows[i][0].ToString()) && FSModFolderDatatableGame == currentGame)
                {
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[i][0] = false;
                }

                if (rowIndex == i)
                {
                    FSModManagerSettings_ds.Tables["ModFolder"].Rows[i][0] = true;
                    choosenFSModFolder = FSModManagerSettings_ds.Tables["ModFolder"].Rows[i][2].ToString();

                    //gamesettings.xml neu schreiben
                    writeGameSettingsXMLFiles(currentGame, choosenFSModFolder);
                }
            }

        }

        /// <summary>
        /// The game key picks the gameSettings.xml in the Documents folder. Column 0 (the active
        /// flag) and column 1 (the path) of the first modsDirectoryOverride row are set, and the
        /// file is rewritten. An unknown key or a missing file changes nothing.
        /// </summary>
        public void writeGameSettingsXMLFiles(string Game, string newDefaultModFolder)
        {
            string FSPathToGameSettings = string.Empty;
            System.Data.DataSet gameSettingsdata = new System.Data.DataSet();
            switch (Game)
            {
                case "FarmingSimulator2015":
                    FSPathToGameSettings = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "My Games\\FarmingSimulator2015\\gameSettings.xml");
                    if (File.Exists(FSPathToGameSettings))
                    {
                        gameSettingsdata.ReadXml(FSPathToGameSettings);
                        gameSettingsdata.Tables["modsDirectoryOverride"].Rows[0][0] = true;
                        gameSettingsdata.Tables["modsDirectoryOverride"].Rows[0][1] = newDefaultModFolder;
                        gameSettingsdata.WriteXml(FSPathToGameSettings);
                    }
                    break;
                case "FarmingSimulator2017":
                    FSPathToGameSettings = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "My Games\\FarmingSimulator2017\\gameSettings.xml");
                    if (File.Exists(FSPathToGameSettings))
                    {
                        gameSettingsdata.ReadXml(FSPathToGameSettings);
                        gameSettingsdata.Tables["modsDirectoryOverride"].Rows[0][0] = true;
                        gameSettingsdata.Tables["modsDirectoryOverride"].Rows[0][1] = newDefaultModFolder;
                        gameSettingsdata.WriteXml(FSPathToGameSettings);
                    }
                    break;
            }

        }

        /// <summary>
        /// Empties the log table and reloads it with the loader for the selected game. Any other
        /// game value leaves the table empty.
        /// </summary>
        private void ErrorLog_Refresh_pictureBox_Click(object sender, EventArgs e)
        {
            ErrorLog_Datatable.Clear();
            switch (currentSelectedGame)
            {
                case "FarmingSimulator2015":
                    FS15Mods.LoadErrorLogFile(ref ErrorLog_Datatable);
                    break;
                case "FarmingSimulator2017":
                    FS17Mods.LoadErrorLogFile(ref ErrorLog_Datatable);
                    break;
            }

            // Load all errors by default after click refresh button
            ErrorLog_showAllErrors_radioButton.Checked = true;
            // Setting Checked to true does not raise CheckedChanged when the button is already
            // checked, so the empty filter is also applied directly to show every row after each
            // refresh.
            ErrorLog_Datagrid_filter(string.Empty);
            // Mono sizes AllCells columns only when they are created, not for rows added later
            ErrorLog_dataGridView.AutoResizeColumns();

        }


    }
}
