/*
 * The form keeps the mod manager's settings in an in-memory DataSet with three tables: ModFolder,
 * Server and LastSelected. It shows them through DataViews bound to grids and combo boxes, and
 * filters the folder and server lists by the game picked in SelectGame_comboBox. MainForm_Load
 * builds the table schemas and binds the views. It then restores the last game, language, tab,
 * server and mod folder in that order, so the game filter is already applied when the saved server
 * and folder are looked up. SetLanguage reads every caption from a culture-specific resource set
 * and runs again each time a language menu item is clicked. Local mod filtering and default-folder
 * selection act on ModFolderSelected_Dataview and CurrentModFolder_comboBox.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;

using System.Data;
using System.Net;
using System.Resources;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Text;
using System.Security.Cryptography;
using Ionic.Zip;
using System.Drawing;

namespace FS_Mod_Manager
{
    public partial class MainForm : Form
    {
        
        /// <summary>
        /// Culture name last passed to SetLanguage. Both column-header helpers build a CultureInfo
        /// from it, so they give correct results only after SetLanguage has assigned it.
        /// </summary>
        private string currentLanguage = string.Empty;
        /// <summary>
        /// SetLanguage treats a non-null webex or client as a download in progress and shows the
        /// stop caption. Both must therefore be reset to null when a download ends, or the button
        /// keeps saying stop after a language change.
        /// </summary>
        private ZZZ.WebClientEx webex;
        private WebClient client;
        /// <summary>
        /// Filled in MainForm_Load from the names of ZZZ.StaticElements.whichGame and bound to
        /// SelectGame_comboBox, so a combo index equals a list index. The saved game name is turned
        /// back into an index with IndexOf.
        /// </summary>
        private List<string> Games_list = new List<string>();
        /// <summary>
        /// Settings folder under the roaming AppData folder; MainForm_Load creates it when it is
        /// missing.
        /// </summary>
        private string FSModManagerSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FS Mod Manager";
        /// <summary>
        /// Built from the same AppData prefix and subfolder as FSModManagerSettingsFolder, so the
        /// two paths must be changed together.
        /// </summary>
        private string FSModManagerSettings_xmlPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FS Mod Manager\ModManager4Settings.xml";
        private ZZZ.LoadModDetails_FS15 FS15Mods = new ZZZ.LoadModDetails_FS15();
        private ZZZ.LoadModDetails_FS17 FS17Mods = new ZZZ.LoadModDetails_FS17();
        private String currentFile = String.Empty;
        /// <summary>
        /// All three counters start at zero: the initializer covers only TotalDownloadSize, but
        /// double fields default to 0 anyway.
        /// </summary>
        private double total_downloaded_Bytes, temp_bytes_from_download, TotalDownloadSize = 0;
        private Stopwatch StartedDownloadStopWach = new Stopwatch();
        /// <summary>
        /// The tables and columns of this DataSet are added in MainForm_Load. Any code that indexes
        /// Tables["ModFolder"] or Tables["Server"], including SetLanguage, must run after the form
        /// has loaded.
        /// </summary>
        private DataSet FSModManagerSettings_ds = new DataSet("FSModManagerSettings");
        /// <summary>
        /// Unfiltered view of every mod folder, sorted by game and path, shown in
        /// ModPath_dataGridView.
        /// </summary>
        private DataView FSModManagerSettings_Table_ModPath_DataView;
        private DataView FSModManagerSettings_Table_Server_DataView;
        /// <summary>
        /// View whose RowFilter is set from the local mod filter text box.
        /// </summary>
        private DataView ModFolderSelected_Dataview = new DataView();
        /// <summary>
        /// Second view over the same ModFolder table, narrowed to the selected game and bound to
        /// CurrentModFolder_comboBox. Edits made through either view appear in both.
        /// </summary>
        private DataView FSModManagerSettings_Table_ModPath_FilteredList_Dataview;
        /// <summary>
        /// Replaced in MainForm_Load by a view over the Server table; its RowFilter follows the
        /// selected game.
        /// </summary>
        private DataView ServerDescription_Dataview = new DataView();
        private DataSet ServerAndModInfo_ds;

        /// <summary>
        /// Error log rows, with an Index and a MainInfo column. Both are added without a type, so
        /// both hold strings.
        /// </summary>
        private DataTable ErrorLog_Datatable = new DataTable();
        private DataView ErrorLog_Dataview;

        private IContainer components = null;
        private ToolTip toolTip;
        private TableLayoutPanel tableLayoutPanel1;
        private TabControl Main_tabControl;
        private TabPage Settings_tabPage;
        private TabPage ServerMods_tabPage;
        private TabPage ErrorLogs_tabPage;
        private TabPage ModDetails_tabPage;
        private Button LocalModsDelete_button;
        private Button LocalModsDeactivate_button;
        private DataGridView LocalMods_dataGridView;
        private Label LocalModFilter_label;
        private TextBox LocalModFilter_textBox;
        private Button LocalModsActivate_button;
        private ComboBox SelectGame_comboBox;
        private Label SelectedGame_label;
        private GroupBox ModFolder_groupBox;
        private Button DeleteSelectedModPath_button;
        private Button AddNewModPath_button;
        private DataGridView ModPath_dataGridView;
        private GroupBox Server_groupBox;
        private Button DeleteSelectedServer_button;
        private Button AddNewServer_button;
        private DataGridView ModServers_dataGridView;
        private GroupBox ModDetailStoreInfo_groupBox;
        private Label ModDetailHashCode_label;
        private Label FileSize_Value_label;
        private Label FileName_Value_label;
        private Label StoreInfoFileSize_label;
        private Label StoreInfoFileName_label;
        private TextBox Beschreibung_Value_textBox;
        private Label Author_Value_label;
        private Label Titel_Value_label;
        private Label Multiplayer_Value_Label;
        private Label Version_Value_label;
        private Label StoreInfoMultiplayer_label;
        private Label StoreInfoDescription_label;
        private Label StoreInfoVersion_label;
        private Label StoreInfoAuthor_Label;
        private Label StoreInfoTitel_label;
        private PictureBox ModDetails_StoreImage_pictureBox;
        public FlowLayoutPanel ModDetails_flowLayoutPanel;
        private GroupBox ModDetails_groupBox;
        private Label ModContent_label;
        private Button SetDefaultModPath_button;
        private MenuStrip menuStrip;
        private ToolStripMenuItem Settings_ToolStripMenuItem;
        private ToolStripMenuItem ImportSettings_ToolStripMenuItem;
        private ToolStripMenuItem ExportSettings_ToolStripMenuItem;
        private ToolStripMenuItem Languages_ToolStripMenuItem;
        private ToolStripMenuItem German_ToolStripMenuItem;
        private ToolStripMenuItem English_ToolStripMenuItem;
        private ToolStripMenuItem Espagnol_ToolStripMenuItem;
        private ToolStripMenuItem Francais_ToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private Label CountedMods_label;
        private TableLayoutPanel tableLayoutPanel4;
        private GroupBox CurrentModFolder_groupBox;
        private Button ShowDefaultModFolder_button;
        private ComboBox CurrentModFolder_comboBox;
        private SplitContainer MainForm_splitContainer;
        private Panel panel1;
        private PictureBox ClearLocalModFilterTextbox_pictureBox;
        private PictureBox ReloadModFolder_pictureBox;
        private PictureBox OpenModFolder_pictureBox;
        private PictureBox ErrorLog_Refresh_pictureBox;
        private TextBox ErrorLog_ownFilter_textBox;
        private RadioButton ErrorLog_OwnFilter_radioButton;
        private RadioButton ErrorLog_onlyCallStacks_radioButton;
        private RadioButton ErrorLog_onlyErrors_radioButton;
        private RadioButton ErrorLog_onlyWarnings_radioButton;
        private RadioButton ErrorLog_onlySound_radioButton;
        private RadioButton ErrorLog_onlyL10n_radioButton;
        private RadioButton ErrorLog_showAllErrors_radioButton;
        private DataGridView ErrorLog_dataGridView;
        private PictureBox ErrorLog_ClearOwnFilterTextbox_pictureBox;
        private Panel panel2;
        private PictureBox PayPal_pictureBox;
        private ProgressBar LoadLocalMods_progressBar;
        private Label LoadLocalMods_label;
        private Button EditSelectedModServer_button;
        private ComboBox ServerDescription_comboBox;
        private PictureBox ServerInterface_pictureBox;
        private Button get_ServerMods_button;
        private Label MainForm_ServerPassword_label;
        private Label MainForm_ServerUserName_label;
        private Label MainForm_ServerAdress_label;
        private Label MainForm_ServerDescription_label;
        private TextBox ServerModsPassword_textBox;
        private TextBox ServerModsUsername_textBox;
        private TextBox ServerModAddress_textBox;
        private DataGridView ServerMods_dataGridView;
        private Button ServerMods_ToggleDownload_button;
        private Button ServerMods_AutomaticSelection_button;
        private Label ServerMods_currentModDownload_label;
        private ProgressBar ServerMods_CurrentFile_progressBar;
        private Label ServerMods_DownloadProgress_label;
        private ProgressBar ServerMods_allMods_progressBar;
        private TableLayoutPanel tableLayoutPanel3;
        private Label ServerMods_currentModFileDownload_label;
        private Label estimationDownloadTime_label;
        private ErrorProvider errorProvider;
        private PictureBox NewDefaultModFolder_pictureBox;

        /// <summary>
        /// Only builds the controls; all table and binding setup waits for MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text of the game combo box, which is one of the whichGame enum names bound from
        /// Games_list.
        /// </summary>
        public String currentSelectedGame
        {
            get { return this.SelectGame_comboBox.Text; }
        }

        /// <summary>
        /// Applies a culture to every caption on the form. GetResourceSet with createIfNotExists
        /// and tryParents both true falls back to a parent culture's set when no set exists for the
        /// exact culture. GetString on that set returns null for a key it lacks. The grid headers
        /// are set by the column positions of the settings tables, so the tables must already
        /// exist.
        /// </summary>
        public void SetLanguage(string SelectOne)
        {
            currentLanguage = SelectOne;
            var currentLang = new CultureInfo(SelectOne);
            var resources = MyLanguages.MyLanguage.ResourceManager.GetResourceSet(currentLang, true, true);
            
            
            CurrentModFolder_groupBox.Text = resources.GetString("CurrentModFolder_groupBox_Text");
            LocalModFilter_label.Text = resources.GetString("LocalModFilter_Label_Text");
            LocalModsActivate_button.Text = resources.GetString("LocalModsActivate_Button_Text");
            LocalModsDeactivate_button.Text = resources.GetString("LocalModsDeactivate_Button_Text");
            LocalModsDelete_button.Text = resources.GetString("LocalModsDelete_Button_Text");
            
            Settings_tabPage.Text = resources.GetString("MainTabControl_Setting_Name");
            ErrorLogs_tabPage.Text = resources.GetString("MainTabControl_ErrorLog_Name");
            ModDetails_tabPage.Text = resources.GetString("MainTabControl_ModDetails_Name");
            ServerMods_tabPage.Text = resources.GetString("MainTabControl_ServerMods_Name");

            Languages_ToolStripMenuItem.Text = resources.GetString("Menu_Language");
            Settings_ToolStripMenuItem.Text = resources.GetString("Menu_Settings");
            German_ToolStripMenuItem.Text = resources.GetString("MenuLanguage_Deutsch");
            English_ToolStripMenuItem.Text = resources.GetString("MenuLanguage_English");
            Espagnol_ToolStripMenuItem.Text = resources.GetString("MenuLanguage_Espanol");
            ExportSettings_ToolStripMenuItem.Text = resources.GetString("MenuSettings_Export");
            ImportSettings_ToolStripMenuItem.Text = resources.GetString("MenuSettings_Import");
            
            SelectedGame_label.Text = resources.GetString("SelectGame_Label");
           
            
            AddNewModPath_button.Text = resources.GetString("AddNewModPath_button_Text");
            DeleteSelectedModPath_button.Text = resources.GetString("DeleteSelectedModPath_button_Text");
  
            ModDetailStoreInfo_groupBox.Text = resources.GetString("ModDetailStoreInfo_groupBox_Text");
            ModContent_label.Text = resources.GetString("ModContent_label_Text");
            StoreInfoTitel_label.Text = resources.GetString("StoreInfoTitel_Label_Text");
            StoreInfoAuthor_Label.Text = resources.GetString("StoreInfo_Author_Label_Text");
            StoreInfoVersion_label.Text = resources.GetString("StoreInfo_Version_Label_Text");
            StoreInfoMultiplayer_label.Text = resources.GetString("StoreInfo_Multiplayer_Label_Text");
            StoreInfoDescription_label.Text = resources.GetString("StoreInfo_Description_Label_Text");
            StoreInfoFileName_label.Text = resources.GetString("StoreInfo_FileName_Label_Text");
            StoreInfoFileSize_label.Text = resources.GetString("StoreInfo_FileSize_Label_Text");
            AddNewServer_button.Text = resources.GetString("AddNewServer_Button_Text");
            EditSelectedModServer_button.Text = resources.GetString("EditSelectedModServer_button_Text");
            DeleteSelectedServer_button.Text = resources.GetString("DeleteSelectedServer_Button_Text");

            ModFolder_groupBox.Text = resources.GetString("ModFolder_groupBox_Text");
            Server_groupBox.Text = resources.GetString("Server_groupBox_Text");

            SetDefaultModPath_button.Text = resources.GetString("SetDefaultModPath_button_Text");
            ShowDefaultModFolder_button.Text = resources.GetString("ShowDefaultModFolder_button_Text");

            int ColumnIdx_ModPath_IsDefault = FSModManagerSettings_ds.Tables["ModFolder"].Columns.IndexOf("IsDefault");
            int ColumnIdx_ModPath_Game = FSModManagerSettings_ds.Tables["ModFolder"].Columns.IndexOf("Game");
            int ColumnIdx_ModPath_ModPath = FSModManagerSettings_ds.Tables["ModFolder"].Columns.IndexOf("ModPath");
            ModPath_dataGridView.Columns[ColumnIdx_ModPath_IsDefault].HeaderText = resources.GetString("Datagrid_ModPath_ColumnHeader_IsDefault");
            ModPath_dataGridView.Columns[ColumnIdx_ModPath_Game].HeaderText = resources.GetString("Datagrid_ModPath_ColumnHeader_Game");
            ModPath_dataGridView.Columns[ColumnIdx_ModPath_ModPath].HeaderText = resources.GetString("Datagrid_ModPath_ColumnHeader_ModPath");
            ModPath_dataGridView.AutoResizeColumns();

            // Same mapping for the server grid: Game 0, Description 1, ServerAddress 2, UserName
            // 3, Password 4.
            int ColumnIdx_Server_Game = FSModManagerSettings_ds.Tables["Server"].Columns.IndexOf("Game");
            int ColumnIdx_Server_Description = FSModManagerSettings_ds.Tables["Server"].Columns.IndexOf("Description");
            int ColumnIdx_Server_ServerAddress = FSModManagerSettings_ds.Tables["Server"].Columns.IndexOf("ServerAddress");
            int ColumnIdx_Server_UserName = FSModManagerSettings_ds.Tables["Server"].Columns.IndexOf("UserName");
            int ColumnIdx_Server_Password = FSModManagerSettings_ds.Tables["Server"].Columns.IndexOf("Password");
            ModServers_dataGridView.Columns[ColumnIdx_Server_Game].HeaderText = resources.GetString("ServerDatagridview_HeaderText_Game");
            ModServers_dataGridView.Columns[ColumnIdx_Server_Description].HeaderText = resources.GetString("ServerDatagridview_HeaderText_Description");
            ModServers_dataGridView.Columns[ColumnIdx_Server_ServerAddress].HeaderText = resources.GetString("ServerDatagridview_HeaderText_ServerAddress");
            ModServers_dataGridView.Columns[ColumnIdx_Server_UserName].HeaderText = resources.GetString("ServerDatagridview_HeaderText_UserName");
            ModServers_dataGridView.Columns[ColumnIdx_Server_Password].HeaderText = resources.GetString("ServerDatagridview_HeaderText_Password");
            ModServers_dataGridView.AutoResizeColumns();

            get_ServerMods_button.Text = resources.GetString("MainForm_Server_LoadMods_Button_Text");
            MainForm_ServerDescription_label.Text = resources.GetString("MainForm_ServerDescription_Label_Text");
            MainForm_ServerAdress_label.Text = resources.GetString("MainForm_ServerAddress_label_Text");
            MainForm_ServerUserName_label.Text = resources.GetString("MainForm_ServerUserName_label_Text");
            MainForm_ServerPassword_label.Text = resources.GetString("MainForm_ServerPassword_Label_Text");

            ServerMods_AutomaticSelection_button.Text = resources.GetString("ServerMods_AutomaticSelection_button_Text");
            ServerMods_currentModDownload_label.Text = resources.GetString("ServerMods_currentModDownload_label_Text");
            ServerMods_DownloadProgress_label.Text = resources.GetString("ServerMods_DownloadProgress_label");
            
            // The toggle caption follows whether a download client exists, so switching language
            // during a download keeps the stop caption.
            if ((webex != null) || (client != null))
            {
               ServerMods_ToggleDownload_button.Text = resources.GetString("Toggle_DownloadButton_StopDownload");
            }
            else
            {
                ServerMods_ToggleDownload_button.Text = resources.GetString("Toggle_DownloadButton_StartDownload");
            }

            ErrorLog_showAllErrors_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_ALL");
            ErrorLog_onlyCallStacks_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_Callstacks");
            ErrorLog_onlyErrors_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_Error");
            ErrorLog_onlyL10n_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_l10n");
            ErrorLog_OwnFilter_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_Own");
            ErrorLog_onlySound_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_Sound");
            ErrorLog_onlyWarnings_radioButton.Text = resources.GetString("ErrorLogFilter_RadioButtonText_Warnings");

            LoadLocalMods_label.Text = resources.GetString("LoadLocalMods_label_Text");

            // Both helpers do nothing while their grid has no rows. A grid filled later needs
            // these calls again for its headers to be translated.
            setLanguageLocalModsDatagridView_ColumnHeader();
            setLanguageServerModsDatagridview_ColumnHeader();
        }

        /// <summary>
        /// Sets the five local-mod grid headers by column name. A grid without a column of one of
        /// these names makes the indexer return null and the assignment throw. The culture comes
        /// from currentLanguage, so SetLanguage must have run first.
        /// </summary>
        private void setLanguageLocalModsDatagridView_ColumnHeader()
        {
           if (LocalMods_dataGridView.Rows.Count > 0)
            {

                var currentLang = new CultureInfo(currentLanguage);
                var resources = MyLanguages.MyLanguage.ResourceManager.GetResourceSet(currentLang, true, true);
    			
    			this.LocalMods_dataGridView.Columns["Selected"].HeaderText = resources.GetString("LocalModsDatagridViewHeaderText_Selected");
			    this.LocalMods_dataGridView.Columns["Name"].HeaderText = resources.GetString("LocalModsDatagridViewHeaderText_Name");
			    this.LocalMods_dataGridView.Columns["Version"].HeaderText = resources.GetString("LocalModsDatagridViewHeaderText_Version");
			    this.LocalMods_dataGridView.Columns["Size"].HeaderText = resources.GetString("LocalModsDatagridViewHeaderText_Size");
			    this.LocalMods_dataGridView.Columns["Hash"].HeaderText = resources.GetString("LocalModsDatagridViewHeaderText_Hash");
            }
        }

        /// <summary>
        /// Same as the local-mod helper, for the nine named columns of the server-mod grid.
        /// </summary>
        private void setLanguageServerModsDatagridview_ColumnHeader()
        {
            if (ServerMods_dataGridView.Rows.Count > 0)
            {
                var currentLang = new CultureInfo(currentLanguage);
                var resources = MyLanguages.MyLanguage.ResourceManager.GetResourceSet(currentLang, true, true);

                this.ServerMods_dataGridView.Columns["Download"].HeaderText = resources.GetString("ServerModsDatagridView_Download");
                this.ServerMods_dataGridView.Columns["Name"].HeaderText = resources.GetString("ServerModsDatagridView_Name");
                this.ServerMods_dataGridView.Columns["Version"].HeaderText = resources.GetString("ServerModsDatagridView_Version");
                this.ServerMods_dataGridView.Columns["Author"].HeaderText = resources.GetString("ServerModsDatagridView_Author");
                this.ServerMods_dataGridView.Columns["Filename"].HeaderText = resources.GetString("ServerModsDatagridView_Filename");
                this.ServerMods_dataGridView.Columns["Size"].HeaderText = resources.GetString("ServerModsDatagridView_Size");
                this.ServerMods_dataGridView.Columns["Issues"].HeaderText = resources.GetString("ServerModsDatagridView_Issues");
                this.ServerMods_dataGridView.Columns["Active"].HeaderText = resources.GetString("ServerModsDatagridView_Active");
                this.ServerMods_dataGridView.Columns["Hash"].HeaderText = resources.GetString("ServerModsDatagridView_Hash");
            }
        }

        /// <summary>
        /// Startup order matters. The schema must exist before getDefaultModFolders and the views;
        /// the game filter must be applied before the saved server and folder are matched; and
        /// SetLanguage needs the tables, because it reads their column indexes.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Appends the build version text to the form's title.
            this.Text = this.Text + ZZZ.StaticElements.getClickOnceBuildVersion();
            
            if (!Directory.Exists(FSModManagerSettingsFolder))
            {
                Directory.CreateDirectory(FSModManagerSettingsFolder);
            }

            // Restores the window size and splitter position saved in user settings.
            this.Size = Properties.Settings.Default.MainFormSize;
            this.MainForm_splitContainer.SplitterDistance = Properties.Settings.Default.MainFormSplitContainerDistance;

            Games_list = Enum.GetNames(typeof(ZZZ.StaticElements.whichGame)).ToList();

            
            FSModManagerSettings_ds.Tables.Add("ModFolder");
            FSModManagerSettings_ds.Tables.Add("Server");
            FSModManagerSettings_ds.Tables.Add("LastSelected");

            FSModManagerSettings_ds.Tables["ModFolder"].Columns.Add("IsDefault", typeof(bool));
            FSModManagerSettings_ds.Tables["ModFolder"].Columns.Add("Game", typeof(string));
            FSModManagerSettings_ds.Tables["ModFolder"].Columns.Add("ModPath", typeof(string));
            // Unique ModPath means adding a path that is already present raises a
            // ConstraintException, so each folder appears once across all games.
            FSModManagerSettings_ds.Tables["ModFolder"].Columns["ModPath"].Unique = true;


            FSModManagerSettings_ds.Tables["Server"].Columns.Add("Game", typeof(string));
            FSModManagerSettings_ds.Tables["Server"].Columns.Add("Description", typeof(string));
            FSModManagerSettings_ds.Tables["Server"].Columns.Add("ServerAddress", typeof(string));
            FSModManagerSettings_ds.Tables["Server"].Columns.Add("UserName", typeof(string));
            FSModManagerSettings_ds.Tables["Server"].Columns.Add("Password", typeof(string));
            // Description and ServerAddress are unique on their own, so two servers can share
            // neither a description nor an address.
            FSModManagerSettings_ds.Tables["Server"].Columns["Description"].Unique = true;
            FSModManagerSettings_ds.Tables["Server"].Columns["ServerAddress"].Unique = true;

            FSModManagerSettings_ds.Tables["LastSelected"].Columns.Add("Game", typeof(string));
            FSModManagerSettings_ds.Tables["LastSelected"].Columns.Add("LocalModFolder", typeof(string));
            // The restore step below reads this column by the same spelling, so both names must
            // match.
            FSModManagerSettings_ds.Tables["LastSelected"].Columns.Add("ServerDescritption", typeof(string));

            // Called once the schema exists and before the views are built over the tables.
            getDefaultModFolders();


            FSModManagerSettings_Table_ModPath_DataView = new DataView(FSModManagerSettings_ds.Tables["ModFolder"]);
            // Sorted by Game, then ModPath, both ascending.
            FSModManagerSettings_Table_ModPath_DataView.Sort = "Game ASC, ModPath ASC";
            FSModManagerSettings_Table_Server_DataView = new DataView(FSModManagerSettings_ds.Tables["Server"]);
            
            FSModManagerSettings_Table_ModPath_FilteredList_Dataview = new DataView(FSModManagerSettings_ds.Tables["ModFolder"]);

            ModPath_dataGridView.DataSource = FSModManagerSettings_Table_ModPath_DataView;
            // Column widths are recomputed whenever rows in the view are added, removed or
            // changed.
            FSModManagerSettings_Table_ModPath_DataView.ListChanged += (sender, e) => ModPath_dataGridView.AutoResizeColumns();
            // Header clicks cannot re-sort the grid, so the view's Game/ModPath order stays in
            // place.
            foreach (DataGridViewColumn column in ModPath_dataGridView.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            ModServers_dataGridView.DataSource = FSModManagerSettings_Table_Server_DataView;
            FSModManagerSettings_Table_Server_DataView.ListChanged += (sender, e) => ModServers_dataGridView.AutoResizeColumns();
            // The combo lists only the folders of the selected game, because this view gets the
            // game RowFilter.
            CurrentModFolder_comboBox.DataSource = FSModManagerSettings_Table_ModPath_FilteredList_Dataview;
            
            CurrentModFolder_comboBox.DisplayMember = "ModPath";
            CurrentModFolder_comboBox.ValueMember = "ModPath";
            
            // Replaces the empty DataView from the field initializer, so the server combo is bound
            // to the real Server table.
            ServerDescription_Dataview = new DataView(FSModManagerSettings_ds.Tables["Server"]);
            ServerDescription_comboBox.DataSource = ServerDescription_Dataview;
            ServerDescription_comboBox.DisplayMember = "Description";
            ServerDescription_comboBox.ValueMember = "Description";


            this.ErrorLog_Datatable.Columns.Add("Index");
            this.ErrorLog_Datatable.Columns.Add("MainInfo");

            ErrorLog_Dataview = ErrorLog_Datatable.DefaultView;
            this.ErrorLog_dataGridView.DataSource = this.ErrorLog_Dataview;

            SelectGame_comboBox.DataSource = Games_list;
            // With no saved game, index 1 is used, which is the second name in whichGame. If a
            // saved name is not in the list, IndexOf returns -1 and the combo shows no selection.
            int setGame=1;
            if (FSModManagerSettings_ds.Tables["LastSelected"].Rows.Count < 1)
            {
                // Guarantees a row 0 so the Rows[0] reads below cannot throw. A fresh row holds
                // DBNull, whose ToString is empty, so every restore check then falls through.
                FSModManagerSettings_ds.Tables["LastSelected"].Rows.Add();
            }

            if (!String.IsNullOrEmpty(FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["Game"].ToString()))
            {
               setGame =  Games_list.IndexOf(FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["Game"].ToString());
            }

            SelectGame_comboBox.SelectedIndex = setGame;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called directly to apply the game filters.
            SelectGame_comboBox_SelectionChangeCommitted(null, null);

            this.SetLanguage(Properties.Settings.Default.SelectedLanguage);
            // LastTabPage is restored after the language is set; Selecting stores the index of the
            // tab being opened.
            this.Main_tabControl.SelectedIndex = Properties.Settings.Default.LastTabPage;

            // Any exception while restoring the server is ignored, so the server selection stays
            // cleared by the game change.
            try
            {
                // Single quotes in the saved description are doubled for the filter expression.
                // For example, Farm's Server becomes Description = 'Farm''s Server'.
                string s_ServerName = "Description = '" + FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["ServerDescritption"].ToString().Replace("'", "''") + "'";
                DataRow[] FoundIndex = FSModManagerSettings_ds.Tables["Server"].Select(s_ServerName);

                if (FoundIndex.Length > 0)
                {
                    // The index is taken from the combo box itself, which shows the game-filtered
                    // view, not from the unfiltered "Server" table.
                    int r_ServerIndex = ServerDescription_comboBox.FindStringExact(FoundIndex[0]["Description"].ToString());
                    ServerDescription_comboBox.SelectedIndex = r_ServerIndex;
                    // Called directly for the same reason as the game handler: a programmatic
                    // SelectedIndex does not raise SelectionChangeCommitted.
                    ServerDescription_comboBox_SelectionChangeCommitted(null, null);
                }
            }
            catch (Exception)
            {

            }
            
           
            // Cleared first, so no folder stays selected when the saved one is not among the
            // selected game's folders.
            CurrentModFolder_comboBox.SelectedIndex = -1;
            
            // Each pass compares column 2, which is ModPath, of the filtered rows with the saved
            // folder. ToTable copies the view on every call, in the view's row order, so index i
            // matches combo index i. Because ModPath is unique, at most one row matches.
            for (int i = 0; i < FSModManagerSettings_Table_ModPath_FilteredList_Dataview.ToTable().Rows.Count; i++)
            {
                if (FSModManagerSettings_Table_ModPath_FilteredList_Dataview.ToTable().Rows[i][2].ToString() == FSModManagerSettings_ds.Tables["LastSelected"].Rows[0]["LocalModFolder"].ToString())
                {
                    CurrentModFolder_comboBox.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Copies the nine values into the store-info controls unchanged, so any formatting of size
        /// or hash is left to the caller.
        /// </summary>
        public void setModDetailsStoreInfo(Bitmap ModPicture, string Titel, string Author, string Version, string Multiplayer, string Beschreibung, string Filename, string FileSize, String ModHash)
        {
            ModDetails_StoreImage_pictureBox.Image = ModPicture;
            Titel_Value_label.Text = Titel;
            Author_Value_label.Text = Author;
            Version_Value_label.Text = Version;
            Multiplayer_Value_Label.Text = Multiplayer;
            Beschreibung_Value_textBox.Text = Beschreibung;
            FileName_Value_label.Text = Filename;
            FileSize_Value_label.Text = FileSize;
            ModDetailHashCode_label.Text = ModHash;
        }

        /// <summary>
        /// Narrows both folder and server lists to rows whose Game contains the combo text. Because
        /// LIKE '%…%' matches substrings, a game name contained in a longer stored Game value also
        /// matches that value. After the filters change, the server and folder selections are
        /// cleared, since their old indexes no longer point at the same rows.
        /// </summary>
        private void SelectGame_comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string FilterExpressionFolderPath = "1=1";
            FilterExpressionFolderPath += "and [Game] + '' LIKE '%" + SelectGame_comboBox.Text + "%'";

            FSModManagerSettings_Table_ModPath_FilteredList_Dataview.RowFilter = FilterExpressionFolderPath;

            string FilterExpressionServer = "1=1";
            FilterExpressionServer += "and [Game] + '' LIKE '%" + SelectGame_comboBox.Text + "%'";

            ServerDescription_Dataview.RowFilter = FilterExpressionServer;
            ServerDescription_comboBox.SelectedIndex = -1;
            // The same for the mod folder: its mods are no longer listed.
            CurrentModFolder_comboBox.SelectedIndex = -1;
            // Called directly so the cleared folder selection takes effect the same way a user's
            // choice would.
            CurrentModFolder_comboBox_SelectionChangeCommitted(null, null);
            // Every game change empties the error log table.
            this.ErrorLog_Datatable.Clear();
        }

        /// <summary>
        /// Each language item applies the culture right away, then stores its enum name, such as
        /// de, as the culture name used at the next startup.
        /// </summary>
        private void German_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(ZZZ.StaticElements.ModManagerLanguage.de.ToString());
            Properties.Settings.Default.SelectedLanguage = ZZZ.StaticElements.ModManagerLanguage.de.ToString();
            Properties.Settings.Default.Save();
        }

        private void English_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(ZZZ.StaticElements.ModManagerLanguage.en.ToString());
            Properties.Settings.Default.SelectedLanguage = ZZZ.StaticElements.ModManagerLanguage.en.ToString();
            Properties.Settings.Default.Save();
        }

        private void Espagnol_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(ZZZ.StaticElements.ModManagerLanguage.es.ToString());
            Properties.Settings.Default.SelectedLanguage = ZZZ.StaticElements.ModManagerLanguage.es.ToString();
            Properties.Settings.Default.Save();
        }

        private void Francais_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(ZZZ.StaticElements.ModManagerLanguage.fr.ToString());
            Properties.Settings.Default.SelectedLanguage = ZZZ.StaticElements.ModManagerLanguage.fr.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The setting is saved on every tab switch, not only when the form closes.
        /// </summary>
        private void Main_tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Selecting fires before the change, so SelectedIndex here is still the old tab; the
            // tab being opened is e.TabPageIndex.
            Properties.Settings.Default.LastTabPage = e.TabPageIndex;
            Properties.Settings.Default.Save();
        }

        private void LocalModFilter_textBox_TextChanged(object sender, EventArgs e)
        {
            string FilterExpression= "1=1";
            // Quotes are doubled so the text stays inside the LIKE literal. For example, typing
            // a'b gives [Name] + '' LIKE '%a''b%'.
            FilterExpression += "and [Name] + '' LIKE '%" + LocalModFilter_textBox.Text.Replace("'", "''") + "%'";

            ModFolderSelected_Dataview.RowFilter = FilterExpression;
            // Any text change shows the clear icon, even when the new text is empty.
            ClearLocalModFilterTextbox_pictureBox.Visible = true;
        }

        private void ReloadModFolder_pictureBox_Click(object sender, EventArgs e)
        {
            // Reloads from whatever text the folder combo shows, which is its ModPath display
            // value.
            LoadAllModsFromFolder(CurrentModFolder_comboBox.Text);
        }

        private void ShowDefaultModFolder_button_Click(object sender, EventArgs e)
        {
            string sGame = SelectGame_comboBox.Text;
            // The boolean IsDefault column is compared with the string 'true', which the filter
            // converts to a bool. This returns the default folders stored for the selected game.
            DataRow[] r = FSModManagerSettings_ds.Tables["ModFolder"].Select("Game = '" + sGame + "' AND IsDefault = 'true'");

            try
            {
                // When no default exists, r is empty and r[0] throws; the exception is swallowed
                // here and the message box below reports the missing default.
                CurrentModFolder_comboBox.Text = r[0][2].ToString();
            }
            catch (Exception)
            {
                ;
            }

            if (r.Length < 1)
            {
                var currentLang = new CultureInfo(currentLanguage);
                var resources = MyLanguages.MyLanguage.ResourceManager.GetResourceSet(currentLang, true, true);
                MessageBox.Show(resources.GetString("noneDefaultDirectorySelected"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs even when no default was found, so the mod list always reflects whatever the
            // combo now shows.
            CurrentModFolder_comboBox_SelectionChangeCommitted(null, null);
        }

        private void ClearLocalModFilterTextbox_pictureBox_Click(object sender, EventArgs e)
        {
            LocalModFilter_textBox.Text = string.Empty;
            // Must come after the text is cleared: that assignment raises TextChanged, which makes
            // the icon visible again.
            ClearLocalModFilterTextbox_pictureBox.Visible = false;
            this.LocalMods_dataGridView.Refresh();
            this.ServerMods_dataGridView.Refresh();
        }

     }
}
