namespace FS_Mod_Manager
{
    partial class MainForm
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.Settings_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportSettings_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSettings_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Languages_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.German_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.English_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Espagnol_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Francais_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainForm_splitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SelectedGame_label = new System.Windows.Forms.Label();
            this.SelectGame_comboBox = new System.Windows.Forms.ComboBox();
            this.PayPal_pictureBox = new System.Windows.Forms.PictureBox();
            this.CurrentModFolder_groupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.CurrentModFolder_comboBox = new System.Windows.Forms.ComboBox();
            this.ReloadModFolder_pictureBox = new System.Windows.Forms.PictureBox();
            this.OpenModFolder_pictureBox = new System.Windows.Forms.PictureBox();
            this.NewDefaultModFolder_pictureBox = new System.Windows.Forms.PictureBox();
            this.ShowDefaultModFolder_button = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LocalModFilter_label = new System.Windows.Forms.Label();
            this.LocalModFilter_textBox = new System.Windows.Forms.TextBox();
            this.ClearLocalModFilterTextbox_pictureBox = new System.Windows.Forms.PictureBox();
            this.LocalMods_dataGridView = new System.Windows.Forms.DataGridView();
            this.LocalModsActivate_button = new System.Windows.Forms.Button();
            this.LocalModsDeactivate_button = new System.Windows.Forms.Button();
            this.LocalModsDelete_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LoadLocalMods_label = new System.Windows.Forms.Label();
            this.LoadLocalMods_progressBar = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.CountedMods_label = new System.Windows.Forms.Label();
            this.Main_tabControl = new System.Windows.Forms.TabControl();
            this.Settings_tabPage = new System.Windows.Forms.TabPage();
            this.Server_groupBox = new System.Windows.Forms.GroupBox();
            this.ModServers_dataGridView = new System.Windows.Forms.DataGridView();
            this.AddNewServer_button = new System.Windows.Forms.Button();
            this.EditSelectedModServer_button = new System.Windows.Forms.Button();
            this.DeleteSelectedServer_button = new System.Windows.Forms.Button();
            this.ModFolder_groupBox = new System.Windows.Forms.GroupBox();
            this.ModPath_dataGridView = new System.Windows.Forms.DataGridView();
            this.AddNewModPath_button = new System.Windows.Forms.Button();
            this.DeleteSelectedModPath_button = new System.Windows.Forms.Button();
            this.SetDefaultModPath_button = new System.Windows.Forms.Button();
            this.ServerMods_tabPage = new System.Windows.Forms.TabPage();
            this.MainForm_ServerDescription_label = new System.Windows.Forms.Label();
            this.ServerDescription_comboBox = new System.Windows.Forms.ComboBox();
            this.MainForm_ServerAdress_label = new System.Windows.Forms.Label();
            this.ServerModAddress_textBox = new System.Windows.Forms.TextBox();
            this.ServerInterface_pictureBox = new System.Windows.Forms.PictureBox();
            this.MainForm_ServerUserName_label = new System.Windows.Forms.Label();
            this.ServerModsUsername_textBox = new System.Windows.Forms.TextBox();
            this.MainForm_ServerPassword_label = new System.Windows.Forms.Label();
            this.ServerModsPassword_textBox = new System.Windows.Forms.TextBox();
            this.get_ServerMods_button = new System.Windows.Forms.Button();
            this.ServerMods_dataGridView = new System.Windows.Forms.DataGridView();
            this.ServerMods_AutomaticSelection_button = new System.Windows.Forms.Button();
            this.ServerMods_ToggleDownload_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ServerMods_currentModDownload_label = new System.Windows.Forms.Label();
            this.ServerMods_currentModFileDownload_label = new System.Windows.Forms.Label();
            this.ServerMods_CurrentFile_progressBar = new System.Windows.Forms.ProgressBar();
            this.ServerMods_DownloadProgress_label = new System.Windows.Forms.Label();
            this.ServerMods_allMods_progressBar = new System.Windows.Forms.ProgressBar();
            this.estimationDownloadTime_label = new System.Windows.Forms.Label();
            this.ErrorLogs_tabPage = new System.Windows.Forms.TabPage();
            this.ErrorLog_showAllErrors_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_onlyErrors_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_onlyWarnings_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_onlyCallStacks_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_onlySound_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_onlyL10n_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_OwnFilter_radioButton = new System.Windows.Forms.RadioButton();
            this.ErrorLog_ownFilter_textBox = new System.Windows.Forms.TextBox();
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox = new System.Windows.Forms.PictureBox();
            this.ErrorLog_Refresh_pictureBox = new System.Windows.Forms.PictureBox();
            this.ErrorLog_dataGridView = new System.Windows.Forms.DataGridView();
            this.ModDetails_tabPage = new System.Windows.Forms.TabPage();
            this.ModDetails_groupBox = new System.Windows.Forms.GroupBox();
            this.ModDetails_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ModContent_label = new System.Windows.Forms.Label();
            this.ModDetailStoreInfo_groupBox = new System.Windows.Forms.GroupBox();
            this.ModDetails_StoreImage_pictureBox = new System.Windows.Forms.PictureBox();
            this.StoreInfoTitel_label = new System.Windows.Forms.Label();
            this.Titel_Value_label = new System.Windows.Forms.Label();
            this.StoreInfoAuthor_Label = new System.Windows.Forms.Label();
            this.Author_Value_label = new System.Windows.Forms.Label();
            this.StoreInfoVersion_label = new System.Windows.Forms.Label();
            this.Version_Value_label = new System.Windows.Forms.Label();
            this.StoreInfoMultiplayer_label = new System.Windows.Forms.Label();
            this.Multiplayer_Value_Label = new System.Windows.Forms.Label();
            this.StoreInfoFileName_label = new System.Windows.Forms.Label();
            this.FileName_Value_label = new System.Windows.Forms.Label();
            this.StoreInfoFileSize_label = new System.Windows.Forms.Label();
            this.FileSize_Value_label = new System.Windows.Forms.Label();
            this.StoreInfoDescription_label = new System.Windows.Forms.Label();
            this.Beschreibung_Value_textBox = new System.Windows.Forms.TextBox();
            this.ModDetailHashCode_label = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_splitContainer)).BeginInit();
            this.MainForm_splitContainer.Panel1.SuspendLayout();
            this.MainForm_splitContainer.Panel2.SuspendLayout();
            this.MainForm_splitContainer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayPal_pictureBox)).BeginInit();
            this.CurrentModFolder_groupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReloadModFolder_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenModFolder_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDefaultModFolder_pictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClearLocalModFilterTextbox_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalMods_dataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.Main_tabControl.SuspendLayout();
            this.Settings_tabPage.SuspendLayout();
            this.Server_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModServers_dataGridView)).BeginInit();
            this.ModFolder_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModPath_dataGridView)).BeginInit();
            this.ServerMods_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerInterface_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerMods_dataGridView)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.ErrorLogs_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_ClearOwnFilterTextbox_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_Refresh_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_dataGridView)).BeginInit();
            this.ModDetails_tabPage.SuspendLayout();
            this.ModDetails_groupBox.SuspendLayout();
            this.ModDetailStoreInfo_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModDetails_StoreImage_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Settings_ToolStripMenuItem,
            this.Languages_ToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1184, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // Settings_ToolStripMenuItem
            // 
            this.Settings_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportSettings_ToolStripMenuItem,
            this.ExportSettings_ToolStripMenuItem});
            this.Settings_ToolStripMenuItem.Name = "Settings_ToolStripMenuItem";
            this.Settings_ToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.Settings_ToolStripMenuItem.Text = "Einstellungen";
            // 
            // ImportSettings_ToolStripMenuItem
            // 
            this.ImportSettings_ToolStripMenuItem.Name = "ImportSettings_ToolStripMenuItem";
            this.ImportSettings_ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ImportSettings_ToolStripMenuItem.Text = "Einstellungen importieren";
            this.ImportSettings_ToolStripMenuItem.Click += new System.EventHandler(this.ImportSettings_ToolStripMenuItem_Click);
            // 
            // ExportSettings_ToolStripMenuItem
            // 
            this.ExportSettings_ToolStripMenuItem.Name = "ExportSettings_ToolStripMenuItem";
            this.ExportSettings_ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ExportSettings_ToolStripMenuItem.Text = "Einstellungen exportieren";
            this.ExportSettings_ToolStripMenuItem.Click += new System.EventHandler(this.ExportSettings_ToolStripMenuItem_Click);
            // 
            // Languages_ToolStripMenuItem
            // 
            this.Languages_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.German_ToolStripMenuItem,
            this.English_ToolStripMenuItem,
            this.Espagnol_ToolStripMenuItem,
            this.Francais_ToolStripMenuItem});
            this.Languages_ToolStripMenuItem.Name = "Languages_ToolStripMenuItem";
            this.Languages_ToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.Languages_ToolStripMenuItem.Text = "Sprache";
            // 
            // German_ToolStripMenuItem
            // 
            this.German_ToolStripMenuItem.Name = "German_ToolStripMenuItem";
            this.German_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.German_ToolStripMenuItem.Text = "Deutsch";
            this.German_ToolStripMenuItem.Click += new System.EventHandler(this.German_ToolStripMenuItem_Click);
            // 
            // English_ToolStripMenuItem
            // 
            this.English_ToolStripMenuItem.Name = "English_ToolStripMenuItem";
            this.English_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.English_ToolStripMenuItem.Text = "English";
            this.English_ToolStripMenuItem.Click += new System.EventHandler(this.English_ToolStripMenuItem_Click);
            // 
            // Espagnol_ToolStripMenuItem
            // 
            this.Espagnol_ToolStripMenuItem.Name = "Espagnol_ToolStripMenuItem";
            this.Espagnol_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.Espagnol_ToolStripMenuItem.Text = "Espanol";
            this.Espagnol_ToolStripMenuItem.Click += new System.EventHandler(this.Espagnol_ToolStripMenuItem_Click);
            // 
            // Francais_ToolStripMenuItem
            // 
            this.Francais_ToolStripMenuItem.Name = "Francais_ToolStripMenuItem";
            this.Francais_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.Francais_ToolStripMenuItem.Text = "Francais";
            this.Francais_ToolStripMenuItem.Click += new System.EventHandler(this.Francais_ToolStripMenuItem_Click);
            // 
            // MainForm_splitContainer
            // 
            this.MainForm_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainForm_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainForm_splitContainer.Location = new System.Drawing.Point(0, 24);
            this.MainForm_splitContainer.Name = "MainForm_splitContainer";
            // 
            // MainForm_splitContainer.Panel1
            // 
            this.MainForm_splitContainer.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.MainForm_splitContainer.Panel1MinSize = 300;
            // 
            // MainForm_splitContainer.Panel2
            // 
            this.MainForm_splitContainer.Panel2.Controls.Add(this.Main_tabControl);
            this.MainForm_splitContainer.Panel2MinSize = 300;
            this.MainForm_splitContainer.Size = new System.Drawing.Size(1184, 657);
            this.MainForm_splitContainer.SplitterDistance = 560;
            this.MainForm_splitContainer.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CurrentModFolder_groupBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LocalMods_dataGridView, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LocalModsActivate_button, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LocalModsDeactivate_button, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.LocalModsDelete_button, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(560, 657);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.PayPal_pictureBox);
            this.panel1.Controls.Add(this.SelectGame_comboBox);
            this.panel1.Controls.Add(this.SelectedGame_label);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 28);
            this.panel1.TabIndex = 0;
            // 
            // SelectedGame_label
            // 
            this.SelectedGame_label.AutoSize = true;
            this.SelectedGame_label.Location = new System.Drawing.Point(3, 8);
            this.SelectedGame_label.Name = "SelectedGame_label";
            this.SelectedGame_label.Size = new System.Drawing.Size(66, 13);
            this.SelectedGame_label.TabIndex = 0;
            this.SelectedGame_label.Text = "Spiel wählen";
            // 
            // SelectGame_comboBox
            // 
            this.SelectGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectGame_comboBox.FormattingEnabled = true;
            this.SelectGame_comboBox.Location = new System.Drawing.Point(120, 4);
            this.SelectGame_comboBox.Name = "SelectGame_comboBox";
            this.SelectGame_comboBox.Size = new System.Drawing.Size(260, 21);
            this.SelectGame_comboBox.TabIndex = 1;
            this.SelectGame_comboBox.SelectionChangeCommitted += new System.EventHandler(this.SelectGame_comboBox_SelectionChangeCommitted);
            // 
            // PayPal_pictureBox
            // 
            this.PayPal_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PayPal_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PayPal_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PayPal_pictureBox.Location = new System.Drawing.Point(527, 2);
            this.PayPal_pictureBox.Name = "PayPal_pictureBox";
            this.PayPal_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.PayPal_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PayPal_pictureBox.TabIndex = 2;
            this.PayPal_pictureBox.TabStop = false;
            this.PayPal_pictureBox.Click += new System.EventHandler(this.PayPal_pictureBox_Click);
            // 
            // CurrentModFolder_groupBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.CurrentModFolder_groupBox, 3);
            this.CurrentModFolder_groupBox.Controls.Add(this.tableLayoutPanel4);
            this.CurrentModFolder_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentModFolder_groupBox.Location = new System.Drawing.Point(3, 37);
            this.CurrentModFolder_groupBox.Name = "CurrentModFolder_groupBox";
            this.CurrentModFolder_groupBox.Size = new System.Drawing.Size(554, 56);
            this.CurrentModFolder_groupBox.TabIndex = 1;
            this.CurrentModFolder_groupBox.TabStop = false;
            this.CurrentModFolder_groupBox.Text = "Aktueller Mod-Ordner";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.CurrentModFolder_comboBox, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ReloadModFolder_pictureBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.OpenModFolder_pictureBox, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.NewDefaultModFolder_pictureBox, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.ShowDefaultModFolder_button, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(548, 37);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // CurrentModFolder_comboBox
            // 
            this.CurrentModFolder_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentModFolder_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrentModFolder_comboBox.FormattingEnabled = true;
            this.CurrentModFolder_comboBox.Location = new System.Drawing.Point(3, 8);
            this.CurrentModFolder_comboBox.Name = "CurrentModFolder_comboBox";
            this.CurrentModFolder_comboBox.Size = new System.Drawing.Size(306, 21);
            this.CurrentModFolder_comboBox.TabIndex = 0;
            this.CurrentModFolder_comboBox.SelectionChangeCommitted += new System.EventHandler(this.CurrentModFolder_comboBox_SelectionChangeCommitted);
            // 
            // ReloadModFolder_pictureBox
            // 
            this.ReloadModFolder_pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ReloadModFolder_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReloadModFolder_pictureBox.Image = global::FS_Mod_Manager.Properties.Resources.Refresh;
            this.ReloadModFolder_pictureBox.Location = new System.Drawing.Point(315, 6);
            this.ReloadModFolder_pictureBox.Name = "ReloadModFolder_pictureBox";
            this.ReloadModFolder_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.ReloadModFolder_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ReloadModFolder_pictureBox.TabIndex = 1;
            this.ReloadModFolder_pictureBox.TabStop = false;
            this.ReloadModFolder_pictureBox.Click += new System.EventHandler(this.ReloadModFolder_pictureBox_Click);
            // 
            // OpenModFolder_pictureBox
            // 
            this.OpenModFolder_pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OpenModFolder_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OpenModFolder_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenModFolder_pictureBox.Location = new System.Drawing.Point(345, 6);
            this.OpenModFolder_pictureBox.Name = "OpenModFolder_pictureBox";
            this.OpenModFolder_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.OpenModFolder_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.OpenModFolder_pictureBox.TabIndex = 2;
            this.OpenModFolder_pictureBox.TabStop = false;
            this.OpenModFolder_pictureBox.Click += new System.EventHandler(this.OpenModFolder_pictureBox_Click);
            // 
            // NewDefaultModFolder_pictureBox
            // 
            this.NewDefaultModFolder_pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NewDefaultModFolder_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NewDefaultModFolder_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NewDefaultModFolder_pictureBox.Location = new System.Drawing.Point(375, 6);
            this.NewDefaultModFolder_pictureBox.Name = "NewDefaultModFolder_pictureBox";
            this.NewDefaultModFolder_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.NewDefaultModFolder_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.NewDefaultModFolder_pictureBox.TabIndex = 3;
            this.NewDefaultModFolder_pictureBox.TabStop = false;
            this.NewDefaultModFolder_pictureBox.Click += new System.EventHandler(this.NewDefaultModFolder_pictureBox_Click);
            this.NewDefaultModFolder_pictureBox.MouseLeave += new System.EventHandler(this.NewDefaultModFolder_pictureBox_MouseLeave);
            this.NewDefaultModFolder_pictureBox.MouseHover += new System.EventHandler(this.NewDefaultModFolder_pictureBox_MouseHover);
            // 
            // ShowDefaultModFolder_button
            // 
            this.ShowDefaultModFolder_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ShowDefaultModFolder_button.AutoSize = true;
            this.ShowDefaultModFolder_button.Location = new System.Drawing.Point(405, 5);
            this.ShowDefaultModFolder_button.MinimumSize = new System.Drawing.Size(140, 27);
            this.ShowDefaultModFolder_button.Name = "ShowDefaultModFolder_button";
            this.ShowDefaultModFolder_button.Size = new System.Drawing.Size(140, 27);
            this.ShowDefaultModFolder_button.TabIndex = 4;
            this.ShowDefaultModFolder_button.Text = "Standardordner anzeigen";
            this.ShowDefaultModFolder_button.UseVisualStyleBackColor = true;
            this.ShowDefaultModFolder_button.Click += new System.EventHandler(this.ShowDefaultModFolder_button_Click);
            // 
            // panel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.ClearLocalModFilterTextbox_pictureBox);
            this.panel2.Controls.Add(this.LocalModFilter_textBox);
            this.panel2.Controls.Add(this.LocalModFilter_label);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 26);
            this.panel2.TabIndex = 2;
            // 
            // LocalModFilter_label
            // 
            this.LocalModFilter_label.AutoSize = true;
            this.LocalModFilter_label.Location = new System.Drawing.Point(3, 7);
            this.LocalModFilter_label.Name = "LocalModFilter_label";
            this.LocalModFilter_label.Size = new System.Drawing.Size(63, 13);
            this.LocalModFilter_label.TabIndex = 0;
            this.LocalModFilter_label.Text = "Mods filtern";
            // 
            // LocalModFilter_textBox
            // 
            this.LocalModFilter_textBox.Location = new System.Drawing.Point(120, 3);
            this.LocalModFilter_textBox.Name = "LocalModFilter_textBox";
            this.LocalModFilter_textBox.Size = new System.Drawing.Size(300, 20);
            this.LocalModFilter_textBox.TabIndex = 1;
            this.LocalModFilter_textBox.TextChanged += new System.EventHandler(this.LocalModFilter_textBox_TextChanged);
            // 
            // ClearLocalModFilterTextbox_pictureBox
            // 
            this.ClearLocalModFilterTextbox_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClearLocalModFilterTextbox_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClearLocalModFilterTextbox_pictureBox.Location = new System.Drawing.Point(426, 1);
            this.ClearLocalModFilterTextbox_pictureBox.Name = "ClearLocalModFilterTextbox_pictureBox";
            this.ClearLocalModFilterTextbox_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.ClearLocalModFilterTextbox_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ClearLocalModFilterTextbox_pictureBox.TabIndex = 2;
            this.ClearLocalModFilterTextbox_pictureBox.TabStop = false;
            this.ClearLocalModFilterTextbox_pictureBox.Visible = false;
            this.ClearLocalModFilterTextbox_pictureBox.Click += new System.EventHandler(this.ClearLocalModFilterTextbox_pictureBox_Click);
            // 
            // LocalMods_dataGridView
            // 
            this.LocalMods_dataGridView.AllowUserToAddRows = false;
            this.LocalMods_dataGridView.AllowUserToDeleteRows = false;
            this.LocalMods_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.LocalMods_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.LocalMods_dataGridView, 3);
            this.LocalMods_dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalMods_dataGridView.Location = new System.Drawing.Point(3, 131);
            this.LocalMods_dataGridView.Name = "LocalMods_dataGridView";
            this.LocalMods_dataGridView.RowHeadersVisible = false;
            this.LocalMods_dataGridView.Size = new System.Drawing.Size(554, 457);
            this.LocalMods_dataGridView.TabIndex = 3;
            this.LocalMods_dataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.LocalMods_dataGridView_CellPainting);
            this.LocalMods_dataGridView.SelectionChanged += new System.EventHandler(this.LocalMods_dataGridView_SelectionChanged);
            // 
            // LocalModsActivate_button
            // 
            this.LocalModsActivate_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalModsActivate_button.Location = new System.Drawing.Point(3, 594);
            this.LocalModsActivate_button.Name = "LocalModsActivate_button";
            this.LocalModsActivate_button.Size = new System.Drawing.Size(180, 30);
            this.LocalModsActivate_button.TabIndex = 4;
            this.LocalModsActivate_button.Text = "Aktivieren";
            this.LocalModsActivate_button.UseVisualStyleBackColor = true;
            this.LocalModsActivate_button.Click += new System.EventHandler(this.LocalModsActivate_button_Click);
            // 
            // LocalModsDeactivate_button
            // 
            this.LocalModsDeactivate_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalModsDeactivate_button.Location = new System.Drawing.Point(189, 594);
            this.LocalModsDeactivate_button.Name = "LocalModsDeactivate_button";
            this.LocalModsDeactivate_button.Size = new System.Drawing.Size(180, 30);
            this.LocalModsDeactivate_button.TabIndex = 5;
            this.LocalModsDeactivate_button.Text = "Deaktivieren";
            this.LocalModsDeactivate_button.UseVisualStyleBackColor = true;
            this.LocalModsDeactivate_button.Click += new System.EventHandler(this.LocalModsDeactivate_button_Click);
            // 
            // LocalModsDelete_button
            // 
            this.LocalModsDelete_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalModsDelete_button.Location = new System.Drawing.Point(375, 594);
            this.LocalModsDelete_button.Name = "LocalModsDelete_button";
            this.LocalModsDelete_button.Size = new System.Drawing.Size(182, 30);
            this.LocalModsDelete_button.TabIndex = 6;
            this.LocalModsDelete_button.Text = "Löschen";
            this.LocalModsDelete_button.UseVisualStyleBackColor = true;
            this.LocalModsDelete_button.Click += new System.EventHandler(this.LocalModsDelete_button_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.LoadLocalMods_label, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LoadLocalMods_progressBar, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.CountedMods_label, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 627);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(560, 30);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // LoadLocalMods_label
            // 
            this.LoadLocalMods_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LoadLocalMods_label.AutoSize = true;
            this.LoadLocalMods_label.Location = new System.Drawing.Point(3, 8);
            this.LoadLocalMods_label.Name = "LoadLocalMods_label";
            this.LoadLocalMods_label.Size = new System.Drawing.Size(138, 13);
            this.LoadLocalMods_label.TabIndex = 0;
            this.LoadLocalMods_label.Text = "Lokale Mods werden geladen";
            // 
            // LoadLocalMods_progressBar
            // 
            this.LoadLocalMods_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadLocalMods_progressBar.Location = new System.Drawing.Point(147, 3);
            this.LoadLocalMods_progressBar.Name = "LoadLocalMods_progressBar";
            this.LoadLocalMods_progressBar.Size = new System.Drawing.Size(346, 24);
            this.LoadLocalMods_progressBar.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(499, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mods:";
            // 
            // CountedMods_label
            // 
            this.CountedMods_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CountedMods_label.AutoSize = true;
            this.CountedMods_label.Location = new System.Drawing.Point(541, 8);
            this.CountedMods_label.MinimumSize = new System.Drawing.Size(16, 0);
            this.CountedMods_label.Name = "CountedMods_label";
            this.CountedMods_label.Size = new System.Drawing.Size(16, 13);
            this.CountedMods_label.TabIndex = 3;
            this.CountedMods_label.Text = "0";
            // 
            // Main_tabControl
            // 
            this.Main_tabControl.Controls.Add(this.Settings_tabPage);
            this.Main_tabControl.Controls.Add(this.ServerMods_tabPage);
            this.Main_tabControl.Controls.Add(this.ErrorLogs_tabPage);
            this.Main_tabControl.Controls.Add(this.ModDetails_tabPage);
            this.Main_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_tabControl.Location = new System.Drawing.Point(0, 0);
            this.Main_tabControl.Name = "Main_tabControl";
            this.Main_tabControl.SelectedIndex = 0;
            this.Main_tabControl.Size = new System.Drawing.Size(620, 657);
            this.Main_tabControl.TabIndex = 0;
            this.Main_tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Main_tabControl_Selecting);
            this.Main_tabControl.SelectedIndexChanged += new System.EventHandler(this.Main_tabControl_SelectedIndexChanged);
            // 
            // Settings_tabPage
            // 
            this.Settings_tabPage.Controls.Add(this.Server_groupBox);
            this.Settings_tabPage.Controls.Add(this.ModFolder_groupBox);
            this.Settings_tabPage.Location = new System.Drawing.Point(4, 22);
            this.Settings_tabPage.Name = "Settings_tabPage";
            this.Settings_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Settings_tabPage.Size = new System.Drawing.Size(612, 631);
            this.Settings_tabPage.TabIndex = 0;
            this.Settings_tabPage.Text = "Einstellungen";
            this.Settings_tabPage.UseVisualStyleBackColor = true;
            // 
            // Server_groupBox
            // 
            this.Server_groupBox.Controls.Add(this.DeleteSelectedServer_button);
            this.Server_groupBox.Controls.Add(this.EditSelectedModServer_button);
            this.Server_groupBox.Controls.Add(this.AddNewServer_button);
            this.Server_groupBox.Controls.Add(this.ModServers_dataGridView);
            this.Server_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Server_groupBox.Location = new System.Drawing.Point(3, 303);
            this.Server_groupBox.Name = "Server_groupBox";
            this.Server_groupBox.Size = new System.Drawing.Size(606, 325);
            this.Server_groupBox.TabIndex = 1;
            this.Server_groupBox.TabStop = false;
            this.Server_groupBox.Text = "Server";
            // 
            // ModServers_dataGridView
            // 
            this.ModServers_dataGridView.AllowUserToAddRows = false;
            this.ModServers_dataGridView.AllowUserToDeleteRows = false;
            this.ModServers_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModServers_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ModServers_dataGridView.Location = new System.Drawing.Point(6, 19);
            this.ModServers_dataGridView.MultiSelect = false;
            this.ModServers_dataGridView.Name = "ModServers_dataGridView";
            this.ModServers_dataGridView.ReadOnly = true;
            this.ModServers_dataGridView.RowHeadersVisible = false;
            this.ModServers_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ModServers_dataGridView.Size = new System.Drawing.Size(594, 263);
            this.ModServers_dataGridView.TabIndex = 0;
            // 
            // AddNewServer_button
            // 
            this.AddNewServer_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddNewServer_button.Location = new System.Drawing.Point(6, 288);
            this.AddNewServer_button.Name = "AddNewServer_button";
            this.AddNewServer_button.Size = new System.Drawing.Size(165, 30);
            this.AddNewServer_button.TabIndex = 1;
            this.AddNewServer_button.Text = "Server hinzufügen";
            this.AddNewServer_button.UseVisualStyleBackColor = true;
            this.AddNewServer_button.Click += new System.EventHandler(this.AddNewServer_button_Click);
            // 
            // EditSelectedModServer_button
            // 
            this.EditSelectedModServer_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EditSelectedModServer_button.Location = new System.Drawing.Point(177, 288);
            this.EditSelectedModServer_button.Name = "EditSelectedModServer_button";
            this.EditSelectedModServer_button.Size = new System.Drawing.Size(165, 30);
            this.EditSelectedModServer_button.TabIndex = 2;
            this.EditSelectedModServer_button.Text = "Server bearbeiten";
            this.EditSelectedModServer_button.UseVisualStyleBackColor = true;
            this.EditSelectedModServer_button.Click += new System.EventHandler(this.EditSelectedModServer_button_Click);
            // 
            // DeleteSelectedServer_button
            // 
            this.DeleteSelectedServer_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteSelectedServer_button.Location = new System.Drawing.Point(348, 288);
            this.DeleteSelectedServer_button.Name = "DeleteSelectedServer_button";
            this.DeleteSelectedServer_button.Size = new System.Drawing.Size(165, 30);
            this.DeleteSelectedServer_button.TabIndex = 3;
            this.DeleteSelectedServer_button.Text = "Server löschen";
            this.DeleteSelectedServer_button.UseVisualStyleBackColor = true;
            this.DeleteSelectedServer_button.Click += new System.EventHandler(this.DeleteSelectedServer_button_Click);
            // 
            // ModFolder_groupBox
            // 
            this.ModFolder_groupBox.Controls.Add(this.SetDefaultModPath_button);
            this.ModFolder_groupBox.Controls.Add(this.DeleteSelectedModPath_button);
            this.ModFolder_groupBox.Controls.Add(this.AddNewModPath_button);
            this.ModFolder_groupBox.Controls.Add(this.ModPath_dataGridView);
            this.ModFolder_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModFolder_groupBox.Location = new System.Drawing.Point(3, 3);
            this.ModFolder_groupBox.Name = "ModFolder_groupBox";
            this.ModFolder_groupBox.Size = new System.Drawing.Size(606, 300);
            this.ModFolder_groupBox.TabIndex = 0;
            this.ModFolder_groupBox.TabStop = false;
            this.ModFolder_groupBox.Text = "Mod-Ordner";
            // 
            // ModPath_dataGridView
            // 
            this.ModPath_dataGridView.AllowUserToAddRows = false;
            this.ModPath_dataGridView.AllowUserToDeleteRows = false;
            this.ModPath_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModPath_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ModPath_dataGridView.Location = new System.Drawing.Point(6, 19);
            this.ModPath_dataGridView.MultiSelect = false;
            this.ModPath_dataGridView.Name = "ModPath_dataGridView";
            this.ModPath_dataGridView.ReadOnly = true;
            this.ModPath_dataGridView.RowHeadersVisible = false;
            this.ModPath_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ModPath_dataGridView.Size = new System.Drawing.Size(594, 238);
            this.ModPath_dataGridView.TabIndex = 0;
            // 
            // AddNewModPath_button
            // 
            this.AddNewModPath_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddNewModPath_button.Location = new System.Drawing.Point(6, 263);
            this.AddNewModPath_button.Name = "AddNewModPath_button";
            this.AddNewModPath_button.Size = new System.Drawing.Size(165, 30);
            this.AddNewModPath_button.TabIndex = 1;
            this.AddNewModPath_button.Text = "Ordner hinzufügen";
            this.AddNewModPath_button.UseVisualStyleBackColor = true;
            this.AddNewModPath_button.Click += new System.EventHandler(this.AddNewModPath_button_Click);
            // 
            // DeleteSelectedModPath_button
            // 
            this.DeleteSelectedModPath_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteSelectedModPath_button.Location = new System.Drawing.Point(177, 263);
            this.DeleteSelectedModPath_button.Name = "DeleteSelectedModPath_button";
            this.DeleteSelectedModPath_button.Size = new System.Drawing.Size(165, 30);
            this.DeleteSelectedModPath_button.TabIndex = 2;
            this.DeleteSelectedModPath_button.Text = "Ordner entfernen";
            this.DeleteSelectedModPath_button.UseVisualStyleBackColor = true;
            this.DeleteSelectedModPath_button.Click += new System.EventHandler(this.DeleteSelectedModPath_button_Click);
            // 
            // SetDefaultModPath_button
            // 
            this.SetDefaultModPath_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SetDefaultModPath_button.Location = new System.Drawing.Point(348, 263);
            this.SetDefaultModPath_button.Name = "SetDefaultModPath_button";
            this.SetDefaultModPath_button.Size = new System.Drawing.Size(165, 30);
            this.SetDefaultModPath_button.TabIndex = 3;
            this.SetDefaultModPath_button.Text = "Als Standard festlegen";
            this.SetDefaultModPath_button.UseVisualStyleBackColor = true;
            this.SetDefaultModPath_button.Click += new System.EventHandler(this.SetDefaultModPath_button_Click);
            // 
            // ServerMods_tabPage
            // 
            this.ServerMods_tabPage.Controls.Add(this.tableLayoutPanel3);
            this.ServerMods_tabPage.Controls.Add(this.ServerMods_ToggleDownload_button);
            this.ServerMods_tabPage.Controls.Add(this.ServerMods_AutomaticSelection_button);
            this.ServerMods_tabPage.Controls.Add(this.ServerMods_dataGridView);
            this.ServerMods_tabPage.Controls.Add(this.get_ServerMods_button);
            this.ServerMods_tabPage.Controls.Add(this.ServerModsPassword_textBox);
            this.ServerMods_tabPage.Controls.Add(this.MainForm_ServerPassword_label);
            this.ServerMods_tabPage.Controls.Add(this.ServerModsUsername_textBox);
            this.ServerMods_tabPage.Controls.Add(this.MainForm_ServerUserName_label);
            this.ServerMods_tabPage.Controls.Add(this.ServerInterface_pictureBox);
            this.ServerMods_tabPage.Controls.Add(this.ServerModAddress_textBox);
            this.ServerMods_tabPage.Controls.Add(this.MainForm_ServerAdress_label);
            this.ServerMods_tabPage.Controls.Add(this.ServerDescription_comboBox);
            this.ServerMods_tabPage.Controls.Add(this.MainForm_ServerDescription_label);
            this.ServerMods_tabPage.Location = new System.Drawing.Point(4, 22);
            this.ServerMods_tabPage.Name = "ServerMods_tabPage";
            this.ServerMods_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ServerMods_tabPage.Size = new System.Drawing.Size(612, 631);
            this.ServerMods_tabPage.TabIndex = 1;
            this.ServerMods_tabPage.Text = "Server Mods";
            this.ServerMods_tabPage.UseVisualStyleBackColor = true;
            // 
            // MainForm_ServerDescription_label
            // 
            this.MainForm_ServerDescription_label.AutoSize = true;
            this.MainForm_ServerDescription_label.Location = new System.Drawing.Point(6, 6);
            this.MainForm_ServerDescription_label.Name = "MainForm_ServerDescription_label";
            this.MainForm_ServerDescription_label.Size = new System.Drawing.Size(97, 13);
            this.MainForm_ServerDescription_label.TabIndex = 0;
            this.MainForm_ServerDescription_label.Text = "Serverbeschreibung";
            // 
            // ServerDescription_comboBox
            // 
            this.ServerDescription_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerDescription_comboBox.FormattingEnabled = true;
            this.ServerDescription_comboBox.Location = new System.Drawing.Point(6, 22);
            this.ServerDescription_comboBox.Name = "ServerDescription_comboBox";
            this.ServerDescription_comboBox.Size = new System.Drawing.Size(150, 21);
            this.ServerDescription_comboBox.TabIndex = 1;
            this.ServerDescription_comboBox.SelectionChangeCommitted += new System.EventHandler(this.ServerDescription_comboBox_SelectionChangeCommitted);
            // 
            // MainForm_ServerAdress_label
            // 
            this.MainForm_ServerAdress_label.AutoSize = true;
            this.MainForm_ServerAdress_label.Location = new System.Drawing.Point(166, 6);
            this.MainForm_ServerAdress_label.Name = "MainForm_ServerAdress_label";
            this.MainForm_ServerAdress_label.Size = new System.Drawing.Size(73, 13);
            this.MainForm_ServerAdress_label.TabIndex = 2;
            this.MainForm_ServerAdress_label.Text = "Serveradresse";
            // 
            // ServerModAddress_textBox
            // 
            this.ServerModAddress_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerModAddress_textBox.Location = new System.Drawing.Point(166, 22);
            this.ServerModAddress_textBox.Name = "ServerModAddress_textBox";
            this.ServerModAddress_textBox.Size = new System.Drawing.Size(380, 20);
            this.ServerModAddress_textBox.TabIndex = 3;
            this.ServerModAddress_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.ServerModAddress_textBox_Validating);
            // 
            // ServerInterface_pictureBox
            // 
            this.ServerInterface_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerInterface_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServerInterface_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ServerInterface_pictureBox.Location = new System.Drawing.Point(582, 20);
            this.ServerInterface_pictureBox.Name = "ServerInterface_pictureBox";
            this.ServerInterface_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.ServerInterface_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ServerInterface_pictureBox.TabIndex = 4;
            this.ServerInterface_pictureBox.TabStop = false;
            this.ServerInterface_pictureBox.Click += new System.EventHandler(this.ServerInterface_pictureBox_Click);
            // 
            // MainForm_ServerUserName_label
            // 
            this.MainForm_ServerUserName_label.AutoSize = true;
            this.MainForm_ServerUserName_label.Location = new System.Drawing.Point(6, 50);
            this.MainForm_ServerUserName_label.Name = "MainForm_ServerUserName_label";
            this.MainForm_ServerUserName_label.Size = new System.Drawing.Size(75, 13);
            this.MainForm_ServerUserName_label.TabIndex = 5;
            this.MainForm_ServerUserName_label.Text = "Benutzername";
            // 
            // ServerModsUsername_textBox
            // 
            this.ServerModsUsername_textBox.Location = new System.Drawing.Point(6, 66);
            this.ServerModsUsername_textBox.Name = "ServerModsUsername_textBox";
            this.ServerModsUsername_textBox.Size = new System.Drawing.Size(150, 20);
            this.ServerModsUsername_textBox.TabIndex = 6;
            // 
            // MainForm_ServerPassword_label
            // 
            this.MainForm_ServerPassword_label.AutoSize = true;
            this.MainForm_ServerPassword_label.Location = new System.Drawing.Point(166, 50);
            this.MainForm_ServerPassword_label.Name = "MainForm_ServerPassword_label";
            this.MainForm_ServerPassword_label.Size = new System.Drawing.Size(50, 13);
            this.MainForm_ServerPassword_label.TabIndex = 7;
            this.MainForm_ServerPassword_label.Text = "Passwort";
            // 
            // ServerModsPassword_textBox
            // 
            this.ServerModsPassword_textBox.Location = new System.Drawing.Point(166, 66);
            this.ServerModsPassword_textBox.Name = "ServerModsPassword_textBox";
            this.ServerModsPassword_textBox.PasswordChar = '*';
            this.ServerModsPassword_textBox.Size = new System.Drawing.Size(150, 20);
            this.ServerModsPassword_textBox.TabIndex = 8;
            // 
            // get_ServerMods_button
            // 
            this.get_ServerMods_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.get_ServerMods_button.Location = new System.Drawing.Point(446, 60);
            this.get_ServerMods_button.Name = "get_ServerMods_button";
            this.get_ServerMods_button.Size = new System.Drawing.Size(160, 30);
            this.get_ServerMods_button.TabIndex = 9;
            this.get_ServerMods_button.Text = "Mods laden";
            this.get_ServerMods_button.UseVisualStyleBackColor = true;
            this.get_ServerMods_button.Click += new System.EventHandler(this.get_ServerMods_button_Click);
            // 
            // ServerMods_dataGridView
            // 
            this.ServerMods_dataGridView.AllowUserToAddRows = false;
            this.ServerMods_dataGridView.AllowUserToDeleteRows = false;
            this.ServerMods_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerMods_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ServerMods_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServerMods_dataGridView.Location = new System.Drawing.Point(6, 96);
            this.ServerMods_dataGridView.Name = "ServerMods_dataGridView";
            this.ServerMods_dataGridView.RowHeadersVisible = false;
            this.ServerMods_dataGridView.Size = new System.Drawing.Size(600, 424);
            this.ServerMods_dataGridView.TabIndex = 10;
            this.ServerMods_dataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.ServerMods_dataGridView_CellPainting);
            // 
            // ServerMods_AutomaticSelection_button
            // 
            this.ServerMods_AutomaticSelection_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ServerMods_AutomaticSelection_button.Location = new System.Drawing.Point(6, 526);
            this.ServerMods_AutomaticSelection_button.Name = "ServerMods_AutomaticSelection_button";
            this.ServerMods_AutomaticSelection_button.Size = new System.Drawing.Size(170, 30);
            this.ServerMods_AutomaticSelection_button.TabIndex = 11;
            this.ServerMods_AutomaticSelection_button.Text = "Automatische Auswahl";
            this.ServerMods_AutomaticSelection_button.UseVisualStyleBackColor = true;
            this.ServerMods_AutomaticSelection_button.Click += new System.EventHandler(this.ServerMods_AutomaticSelection_button_Click);
            // 
            // ServerMods_ToggleDownload_button
            // 
            this.ServerMods_ToggleDownload_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ServerMods_ToggleDownload_button.Image = global::FS_Mod_Manager.Properties.Resources.Download;
            this.ServerMods_ToggleDownload_button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ServerMods_ToggleDownload_button.Location = new System.Drawing.Point(182, 526);
            this.ServerMods_ToggleDownload_button.Name = "ServerMods_ToggleDownload_button";
            this.ServerMods_ToggleDownload_button.Size = new System.Drawing.Size(220, 30);
            this.ServerMods_ToggleDownload_button.TabIndex = 12;
            this.ServerMods_ToggleDownload_button.Text = "Download starten";
            this.ServerMods_ToggleDownload_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ServerMods_ToggleDownload_button.UseVisualStyleBackColor = true;
            this.ServerMods_ToggleDownload_button.Click += new System.EventHandler(this.ServerMods_ToggleDownload_button_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.Controls.Add(this.ServerMods_currentModDownload_label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ServerMods_currentModFileDownload_label, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ServerMods_CurrentFile_progressBar, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ServerMods_DownloadProgress_label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ServerMods_allMods_progressBar, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.estimationDownloadTime_label, 2, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 560);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(600, 66);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // ServerMods_currentModDownload_label
            // 
            this.ServerMods_currentModDownload_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ServerMods_currentModDownload_label.AutoSize = true;
            this.ServerMods_currentModDownload_label.Location = new System.Drawing.Point(3, 4);
            this.ServerMods_currentModDownload_label.Name = "ServerMods_currentModDownload_label";
            this.ServerMods_currentModDownload_label.Size = new System.Drawing.Size(74, 13);
            this.ServerMods_currentModDownload_label.TabIndex = 0;
            this.ServerMods_currentModDownload_label.Text = "Aktuelle Datei";
            // 
            // ServerMods_currentModFileDownload_label
            // 
            this.ServerMods_currentModFileDownload_label.AutoEllipsis = true;
            this.tableLayoutPanel3.SetColumnSpan(this.ServerMods_currentModFileDownload_label, 2);
            this.ServerMods_currentModFileDownload_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServerMods_currentModFileDownload_label.Location = new System.Drawing.Point(133, 0);
            this.ServerMods_currentModFileDownload_label.Name = "ServerMods_currentModFileDownload_label";
            this.ServerMods_currentModFileDownload_label.Size = new System.Drawing.Size(464, 22);
            this.ServerMods_currentModFileDownload_label.TabIndex = 1;
            this.ServerMods_currentModFileDownload_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerMods_CurrentFile_progressBar
            // 
            this.ServerMods_CurrentFile_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServerMods_CurrentFile_progressBar.Location = new System.Drawing.Point(133, 25);
            this.ServerMods_CurrentFile_progressBar.Name = "ServerMods_CurrentFile_progressBar";
            this.ServerMods_CurrentFile_progressBar.Size = new System.Drawing.Size(384, 16);
            this.ServerMods_CurrentFile_progressBar.TabIndex = 2;
            // 
            // ServerMods_DownloadProgress_label
            // 
            this.ServerMods_DownloadProgress_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ServerMods_DownloadProgress_label.AutoSize = true;
            this.ServerMods_DownloadProgress_label.Location = new System.Drawing.Point(3, 48);
            this.ServerMods_DownloadProgress_label.Name = "ServerMods_DownloadProgress_label";
            this.ServerMods_DownloadProgress_label.Size = new System.Drawing.Size(91, 13);
            this.ServerMods_DownloadProgress_label.TabIndex = 3;
            this.ServerMods_DownloadProgress_label.Text = "Gesamtfortschritt";
            // 
            // ServerMods_allMods_progressBar
            // 
            this.ServerMods_allMods_progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServerMods_allMods_progressBar.Location = new System.Drawing.Point(133, 47);
            this.ServerMods_allMods_progressBar.Name = "ServerMods_allMods_progressBar";
            this.ServerMods_allMods_progressBar.Size = new System.Drawing.Size(384, 16);
            this.ServerMods_allMods_progressBar.TabIndex = 4;
            // 
            // estimationDownloadTime_label
            // 
            this.estimationDownloadTime_label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.estimationDownloadTime_label.AutoSize = true;
            this.estimationDownloadTime_label.Location = new System.Drawing.Point(523, 48);
            this.estimationDownloadTime_label.Name = "estimationDownloadTime_label";
            this.estimationDownloadTime_label.Size = new System.Drawing.Size(16, 13);
            this.estimationDownloadTime_label.TabIndex = 5;
            this.estimationDownloadTime_label.Text = "...";
            // 
            // ErrorLogs_tabPage
            // 
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_dataGridView);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_Refresh_pictureBox);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_ClearOwnFilterTextbox_pictureBox);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_ownFilter_textBox);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_OwnFilter_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_onlyL10n_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_onlySound_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_onlyCallStacks_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_onlyWarnings_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_onlyErrors_radioButton);
            this.ErrorLogs_tabPage.Controls.Add(this.ErrorLog_showAllErrors_radioButton);
            this.ErrorLogs_tabPage.Location = new System.Drawing.Point(4, 22);
            this.ErrorLogs_tabPage.Name = "ErrorLogs_tabPage";
            this.ErrorLogs_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ErrorLogs_tabPage.Size = new System.Drawing.Size(612, 631);
            this.ErrorLogs_tabPage.TabIndex = 2;
            this.ErrorLogs_tabPage.Text = "Fehlerprotokoll";
            this.ErrorLogs_tabPage.UseVisualStyleBackColor = true;
            // 
            // ErrorLog_showAllErrors_radioButton
            // 
            this.ErrorLog_showAllErrors_radioButton.AutoSize = true;
            this.ErrorLog_showAllErrors_radioButton.Checked = true;
            this.ErrorLog_showAllErrors_radioButton.Location = new System.Drawing.Point(6, 8);
            this.ErrorLog_showAllErrors_radioButton.Name = "ErrorLog_showAllErrors_radioButton";
            this.ErrorLog_showAllErrors_radioButton.Size = new System.Drawing.Size(42, 17);
            this.ErrorLog_showAllErrors_radioButton.TabIndex = 0;
            this.ErrorLog_showAllErrors_radioButton.TabStop = true;
            this.ErrorLog_showAllErrors_radioButton.Text = "Alle";
            this.ErrorLog_showAllErrors_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_showAllErrors_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_showAllErrors_radioButton_CheckedChanged);
            // 
            // ErrorLog_onlyErrors_radioButton
            // 
            this.ErrorLog_onlyErrors_radioButton.AutoSize = true;
            this.ErrorLog_onlyErrors_radioButton.Location = new System.Drawing.Point(176, 8);
            this.ErrorLog_onlyErrors_radioButton.Name = "ErrorLog_onlyErrors_radioButton";
            this.ErrorLog_onlyErrors_radioButton.Size = new System.Drawing.Size(75, 17);
            this.ErrorLog_onlyErrors_radioButton.TabIndex = 1;
            this.ErrorLog_onlyErrors_radioButton.Text = "Nur Fehler";
            this.ErrorLog_onlyErrors_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_onlyErrors_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_onlyErrors_radioButton_CheckedChanged);
            // 
            // ErrorLog_onlyWarnings_radioButton
            // 
            this.ErrorLog_onlyWarnings_radioButton.AutoSize = true;
            this.ErrorLog_onlyWarnings_radioButton.Location = new System.Drawing.Point(346, 8);
            this.ErrorLog_onlyWarnings_radioButton.Name = "ErrorLog_onlyWarnings_radioButton";
            this.ErrorLog_onlyWarnings_radioButton.Size = new System.Drawing.Size(96, 17);
            this.ErrorLog_onlyWarnings_radioButton.TabIndex = 2;
            this.ErrorLog_onlyWarnings_radioButton.Text = "Nur Warnungen";
            this.ErrorLog_onlyWarnings_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_onlyWarnings_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_onlyWarnings_radioButton_CheckedChanged);
            // 
            // ErrorLog_onlyCallStacks_radioButton
            // 
            this.ErrorLog_onlyCallStacks_radioButton.AutoSize = true;
            this.ErrorLog_onlyCallStacks_radioButton.Location = new System.Drawing.Point(6, 31);
            this.ErrorLog_onlyCallStacks_radioButton.Name = "ErrorLog_onlyCallStacks_radioButton";
            this.ErrorLog_onlyCallStacks_radioButton.Size = new System.Drawing.Size(94, 17);
            this.ErrorLog_onlyCallStacks_radioButton.TabIndex = 3;
            this.ErrorLog_onlyCallStacks_radioButton.Text = "Nur Callstacks";
            this.ErrorLog_onlyCallStacks_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_onlyCallStacks_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_onlyCallStacks_radioButton_CheckedChanged);
            // 
            // ErrorLog_onlySound_radioButton
            // 
            this.ErrorLog_onlySound_radioButton.AutoSize = true;
            this.ErrorLog_onlySound_radioButton.Location = new System.Drawing.Point(176, 31);
            this.ErrorLog_onlySound_radioButton.Name = "ErrorLog_onlySound_radioButton";
            this.ErrorLog_onlySound_radioButton.Size = new System.Drawing.Size(74, 17);
            this.ErrorLog_onlySound_radioButton.TabIndex = 4;
            this.ErrorLog_onlySound_radioButton.Text = "Nur Sound";
            this.ErrorLog_onlySound_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_onlySound_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_onlySound_radioButton_CheckedChanged);
            // 
            // ErrorLog_onlyL10n_radioButton
            // 
            this.ErrorLog_onlyL10n_radioButton.AutoSize = true;
            this.ErrorLog_onlyL10n_radioButton.Location = new System.Drawing.Point(346, 31);
            this.ErrorLog_onlyL10n_radioButton.Name = "ErrorLog_onlyL10n_radioButton";
            this.ErrorLog_onlyL10n_radioButton.Size = new System.Drawing.Size(65, 17);
            this.ErrorLog_onlyL10n_radioButton.TabIndex = 5;
            this.ErrorLog_onlyL10n_radioButton.Text = "Nur l10n";
            this.ErrorLog_onlyL10n_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_onlyL10n_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_onlyL10n_radioButton_CheckedChanged);
            // 
            // ErrorLog_OwnFilter_radioButton
            // 
            this.ErrorLog_OwnFilter_radioButton.AutoSize = true;
            this.ErrorLog_OwnFilter_radioButton.Location = new System.Drawing.Point(6, 57);
            this.ErrorLog_OwnFilter_radioButton.Name = "ErrorLog_OwnFilter_radioButton";
            this.ErrorLog_OwnFilter_radioButton.Size = new System.Drawing.Size(91, 17);
            this.ErrorLog_OwnFilter_radioButton.TabIndex = 6;
            this.ErrorLog_OwnFilter_radioButton.Text = "Eigener Filter";
            this.ErrorLog_OwnFilter_radioButton.UseVisualStyleBackColor = true;
            this.ErrorLog_OwnFilter_radioButton.CheckedChanged += new System.EventHandler(this.ErrorLog_OwnFilter_radioButton_CheckedChanged);
            // 
            // ErrorLog_ownFilter_textBox
            // 
            this.ErrorLog_ownFilter_textBox.Location = new System.Drawing.Point(176, 56);
            this.ErrorLog_ownFilter_textBox.Name = "ErrorLog_ownFilter_textBox";
            this.ErrorLog_ownFilter_textBox.Size = new System.Drawing.Size(280, 20);
            this.ErrorLog_ownFilter_textBox.TabIndex = 7;
            this.ErrorLog_ownFilter_textBox.TextChanged += new System.EventHandler(this.ErrorLog_ownFilter_textBox_TextChanged);
            // 
            // ErrorLog_ClearOwnFilterTextbox_pictureBox
            // 
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Location = new System.Drawing.Point(462, 54);
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Name = "ErrorLog_ClearOwnFilterTextbox_pictureBox";
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.TabIndex = 8;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.TabStop = false;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Visible = false;
            this.ErrorLog_ClearOwnFilterTextbox_pictureBox.Click += new System.EventHandler(this.ErrorLog_ClearOwnFilterTextbox_pictureBox_Click);
            // 
            // ErrorLog_Refresh_pictureBox
            // 
            this.ErrorLog_Refresh_pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorLog_Refresh_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ErrorLog_Refresh_pictureBox.Image = global::FS_Mod_Manager.Properties.Resources.Refresh;
            this.ErrorLog_Refresh_pictureBox.Location = new System.Drawing.Point(582, 54);
            this.ErrorLog_Refresh_pictureBox.Name = "ErrorLog_Refresh_pictureBox";
            this.ErrorLog_Refresh_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.ErrorLog_Refresh_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ErrorLog_Refresh_pictureBox.TabIndex = 9;
            this.ErrorLog_Refresh_pictureBox.TabStop = false;
            this.ErrorLog_Refresh_pictureBox.Click += new System.EventHandler(this.ErrorLog_Refresh_pictureBox_Click);
            // 
            // ErrorLog_dataGridView
            // 
            this.ErrorLog_dataGridView.AllowUserToAddRows = false;
            this.ErrorLog_dataGridView.AllowUserToDeleteRows = false;
            this.ErrorLog_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorLog_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ErrorLog_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ErrorLog_dataGridView.Location = new System.Drawing.Point(6, 84);
            this.ErrorLog_dataGridView.MultiSelect = false;
            this.ErrorLog_dataGridView.Name = "ErrorLog_dataGridView";
            this.ErrorLog_dataGridView.ReadOnly = true;
            this.ErrorLog_dataGridView.RowHeadersVisible = false;
            this.ErrorLog_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ErrorLog_dataGridView.Size = new System.Drawing.Size(600, 541);
            this.ErrorLog_dataGridView.TabIndex = 10;
            // 
            // ModDetails_tabPage
            // 
            this.ModDetails_tabPage.Controls.Add(this.ModDetails_groupBox);
            this.ModDetails_tabPage.Controls.Add(this.ModDetailStoreInfo_groupBox);
            this.ModDetails_tabPage.Location = new System.Drawing.Point(4, 22);
            this.ModDetails_tabPage.Name = "ModDetails_tabPage";
            this.ModDetails_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ModDetails_tabPage.Size = new System.Drawing.Size(612, 631);
            this.ModDetails_tabPage.TabIndex = 3;
            this.ModDetails_tabPage.Text = "Mod Details";
            this.ModDetails_tabPage.UseVisualStyleBackColor = true;
            // 
            // ModDetails_groupBox
            // 
            this.ModDetails_groupBox.Controls.Add(this.ModDetails_flowLayoutPanel);
            this.ModDetails_groupBox.Controls.Add(this.ModContent_label);
            this.ModDetails_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModDetails_groupBox.Location = new System.Drawing.Point(3, 265);
            this.ModDetails_groupBox.Name = "ModDetails_groupBox";
            this.ModDetails_groupBox.Size = new System.Drawing.Size(606, 363);
            this.ModDetails_groupBox.TabIndex = 1;
            this.ModDetails_groupBox.TabStop = false;
            // 
            // ModDetails_flowLayoutPanel
            // 
            this.ModDetails_flowLayoutPanel.AutoScroll = true;
            this.ModDetails_flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModDetails_flowLayoutPanel.Location = new System.Drawing.Point(3, 36);
            this.ModDetails_flowLayoutPanel.Name = "ModDetails_flowLayoutPanel";
            this.ModDetails_flowLayoutPanel.Size = new System.Drawing.Size(600, 324);
            this.ModDetails_flowLayoutPanel.TabIndex = 1;
            // 
            // ModContent_label
            // 
            this.ModContent_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModContent_label.Location = new System.Drawing.Point(3, 16);
            this.ModContent_label.Name = "ModContent_label";
            this.ModContent_label.Size = new System.Drawing.Size(600, 20);
            this.ModContent_label.TabIndex = 0;
            this.ModContent_label.Text = "Mod-Inhalt";
            this.ModContent_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModDetailStoreInfo_groupBox
            // 
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.ModDetailHashCode_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.Beschreibung_Value_textBox);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoDescription_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.FileSize_Value_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoFileSize_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.FileName_Value_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoFileName_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.Multiplayer_Value_Label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoMultiplayer_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.Version_Value_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoVersion_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.Author_Value_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoAuthor_Label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.Titel_Value_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.StoreInfoTitel_label);
            this.ModDetailStoreInfo_groupBox.Controls.Add(this.ModDetails_StoreImage_pictureBox);
            this.ModDetailStoreInfo_groupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModDetailStoreInfo_groupBox.Location = new System.Drawing.Point(3, 3);
            this.ModDetailStoreInfo_groupBox.Name = "ModDetailStoreInfo_groupBox";
            this.ModDetailStoreInfo_groupBox.Size = new System.Drawing.Size(606, 262);
            this.ModDetailStoreInfo_groupBox.TabIndex = 0;
            this.ModDetailStoreInfo_groupBox.TabStop = false;
            this.ModDetailStoreInfo_groupBox.Text = "Shop-Informationen";
            // 
            // ModDetails_StoreImage_pictureBox
            // 
            this.ModDetails_StoreImage_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ModDetails_StoreImage_pictureBox.Location = new System.Drawing.Point(6, 19);
            this.ModDetails_StoreImage_pictureBox.Name = "ModDetails_StoreImage_pictureBox";
            this.ModDetails_StoreImage_pictureBox.Size = new System.Drawing.Size(128, 128);
            this.ModDetails_StoreImage_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ModDetails_StoreImage_pictureBox.TabIndex = 0;
            this.ModDetails_StoreImage_pictureBox.TabStop = false;
            // 
            // StoreInfoTitel_label
            // 
            this.StoreInfoTitel_label.AutoSize = true;
            this.StoreInfoTitel_label.Location = new System.Drawing.Point(142, 20);
            this.StoreInfoTitel_label.Name = "StoreInfoTitel_label";
            this.StoreInfoTitel_label.Size = new System.Drawing.Size(27, 13);
            this.StoreInfoTitel_label.TabIndex = 1;
            this.StoreInfoTitel_label.Text = "Titel";
            // 
            // Titel_Value_label
            // 
            this.Titel_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Titel_Value_label.AutoEllipsis = true;
            this.Titel_Value_label.Location = new System.Drawing.Point(262, 20);
            this.Titel_Value_label.Name = "Titel_Value_label";
            this.Titel_Value_label.Size = new System.Drawing.Size(338, 17);
            this.Titel_Value_label.TabIndex = 2;
            // 
            // StoreInfoAuthor_Label
            // 
            this.StoreInfoAuthor_Label.AutoSize = true;
            this.StoreInfoAuthor_Label.Location = new System.Drawing.Point(142, 40);
            this.StoreInfoAuthor_Label.Name = "StoreInfoAuthor_Label";
            this.StoreInfoAuthor_Label.Size = new System.Drawing.Size(32, 13);
            this.StoreInfoAuthor_Label.TabIndex = 3;
            this.StoreInfoAuthor_Label.Text = "Autor";
            // 
            // Author_Value_label
            // 
            this.Author_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Author_Value_label.AutoEllipsis = true;
            this.Author_Value_label.Location = new System.Drawing.Point(262, 40);
            this.Author_Value_label.Name = "Author_Value_label";
            this.Author_Value_label.Size = new System.Drawing.Size(338, 17);
            this.Author_Value_label.TabIndex = 4;
            // 
            // StoreInfoVersion_label
            // 
            this.StoreInfoVersion_label.AutoSize = true;
            this.StoreInfoVersion_label.Location = new System.Drawing.Point(142, 60);
            this.StoreInfoVersion_label.Name = "StoreInfoVersion_label";
            this.StoreInfoVersion_label.Size = new System.Drawing.Size(42, 13);
            this.StoreInfoVersion_label.TabIndex = 5;
            this.StoreInfoVersion_label.Text = "Version";
            // 
            // Version_Value_label
            // 
            this.Version_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Version_Value_label.AutoEllipsis = true;
            this.Version_Value_label.Location = new System.Drawing.Point(262, 60);
            this.Version_Value_label.Name = "Version_Value_label";
            this.Version_Value_label.Size = new System.Drawing.Size(338, 17);
            this.Version_Value_label.TabIndex = 6;
            // 
            // StoreInfoMultiplayer_label
            // 
            this.StoreInfoMultiplayer_label.AutoSize = true;
            this.StoreInfoMultiplayer_label.Location = new System.Drawing.Point(142, 80);
            this.StoreInfoMultiplayer_label.Name = "StoreInfoMultiplayer_label";
            this.StoreInfoMultiplayer_label.Size = new System.Drawing.Size(62, 13);
            this.StoreInfoMultiplayer_label.TabIndex = 7;
            this.StoreInfoMultiplayer_label.Text = "Mehrspieler";
            // 
            // Multiplayer_Value_Label
            // 
            this.Multiplayer_Value_Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Multiplayer_Value_Label.AutoEllipsis = true;
            this.Multiplayer_Value_Label.Location = new System.Drawing.Point(262, 80);
            this.Multiplayer_Value_Label.Name = "Multiplayer_Value_Label";
            this.Multiplayer_Value_Label.Size = new System.Drawing.Size(338, 17);
            this.Multiplayer_Value_Label.TabIndex = 8;
            // 
            // StoreInfoFileName_label
            // 
            this.StoreInfoFileName_label.AutoSize = true;
            this.StoreInfoFileName_label.Location = new System.Drawing.Point(142, 100);
            this.StoreInfoFileName_label.Name = "StoreInfoFileName_label";
            this.StoreInfoFileName_label.Size = new System.Drawing.Size(57, 13);
            this.StoreInfoFileName_label.TabIndex = 9;
            this.StoreInfoFileName_label.Text = "Dateiname";
            // 
            // FileName_Value_label
            // 
            this.FileName_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileName_Value_label.AutoEllipsis = true;
            this.FileName_Value_label.Location = new System.Drawing.Point(262, 100);
            this.FileName_Value_label.Name = "FileName_Value_label";
            this.FileName_Value_label.Size = new System.Drawing.Size(338, 17);
            this.FileName_Value_label.TabIndex = 10;
            // 
            // StoreInfoFileSize_label
            // 
            this.StoreInfoFileSize_label.AutoSize = true;
            this.StoreInfoFileSize_label.Location = new System.Drawing.Point(142, 120);
            this.StoreInfoFileSize_label.Name = "StoreInfoFileSize_label";
            this.StoreInfoFileSize_label.Size = new System.Drawing.Size(56, 13);
            this.StoreInfoFileSize_label.TabIndex = 11;
            this.StoreInfoFileSize_label.Text = "Dateigröße";
            // 
            // FileSize_Value_label
            // 
            this.FileSize_Value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileSize_Value_label.AutoEllipsis = true;
            this.FileSize_Value_label.Location = new System.Drawing.Point(262, 120);
            this.FileSize_Value_label.Name = "FileSize_Value_label";
            this.FileSize_Value_label.Size = new System.Drawing.Size(338, 17);
            this.FileSize_Value_label.TabIndex = 12;
            // 
            // StoreInfoDescription_label
            // 
            this.StoreInfoDescription_label.AutoSize = true;
            this.StoreInfoDescription_label.Location = new System.Drawing.Point(142, 143);
            this.StoreInfoDescription_label.Name = "StoreInfoDescription_label";
            this.StoreInfoDescription_label.Size = new System.Drawing.Size(72, 13);
            this.StoreInfoDescription_label.TabIndex = 13;
            this.StoreInfoDescription_label.Text = "Beschreibung";
            // 
            // Beschreibung_Value_textBox
            // 
            this.Beschreibung_Value_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Beschreibung_Value_textBox.Location = new System.Drawing.Point(262, 140);
            this.Beschreibung_Value_textBox.Multiline = true;
            this.Beschreibung_Value_textBox.Name = "Beschreibung_Value_textBox";
            this.Beschreibung_Value_textBox.ReadOnly = true;
            this.Beschreibung_Value_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Beschreibung_Value_textBox.Size = new System.Drawing.Size(338, 88);
            this.Beschreibung_Value_textBox.TabIndex = 14;
            // 
            // ModDetailHashCode_label
            // 
            this.ModDetailHashCode_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModDetailHashCode_label.AutoEllipsis = true;
            this.ModDetailHashCode_label.Location = new System.Drawing.Point(6, 236);
            this.ModDetailHashCode_label.Name = "ModDetailHashCode_label";
            this.ModDetailHashCode_label.Size = new System.Drawing.Size(594, 17);
            this.ModDetailHashCode_label.TabIndex = 15;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 681);
            this.Controls.Add(this.MainForm_splitContainer);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FS Mod Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.MainForm_splitContainer.Panel1.ResumeLayout(false);
            this.MainForm_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainForm_splitContainer)).EndInit();
            this.MainForm_splitContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayPal_pictureBox)).EndInit();
            this.CurrentModFolder_groupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReloadModFolder_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenModFolder_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDefaultModFolder_pictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClearLocalModFilterTextbox_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalMods_dataGridView)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.Main_tabControl.ResumeLayout(false);
            this.Settings_tabPage.ResumeLayout(false);
            this.Server_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ModServers_dataGridView)).EndInit();
            this.ModFolder_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ModPath_dataGridView)).EndInit();
            this.ServerMods_tabPage.ResumeLayout(false);
            this.ServerMods_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerInterface_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerMods_dataGridView)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ErrorLogs_tabPage.ResumeLayout(false);
            this.ErrorLogs_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_ClearOwnFilterTextbox_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_Refresh_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLog_dataGridView)).EndInit();
            this.ModDetails_tabPage.ResumeLayout(false);
            this.ModDetails_groupBox.ResumeLayout(false);
            this.ModDetailStoreInfo_groupBox.ResumeLayout(false);
            this.ModDetailStoreInfo_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModDetails_StoreImage_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
