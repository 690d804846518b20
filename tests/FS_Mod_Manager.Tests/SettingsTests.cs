/*
 * Covers the settings tab and the stored settings file: mod folders, servers, export and import,
 * language switching, and restoring window state after a restart. Dialogs are answered through
 * OnDialog handlers. Each is set up before the click that opens its dialog, and nested when one
 * dialog opens another. Results are checked both in the grids and in the settings file text that
 * Saved reads.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    public class SettingsTests : UiTest
    {
        const string FS15 = "FarmingSimulator2015", FS17 = "FarmingSimulator2017";

        string Saved => File.ReadAllText(SettingsFile);

        DataGridView ModPaths => Get<DataGridView>("ModPath_dataGridView");

        /// <summary>
        /// Searches the dialog's whole control tree and requires exactly one control of that name.
        /// </summary>
        static T In<T>(Form dialog, string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();

        /// <summary>Picks a folder in the folder browser and confirms it.</summary>
        static void PickFolder(Form dialog, string path)
        {
            // The folder dialog is driven through its single TreeView; SelectedPath is looked up
            // by reflection on the tree's runtime type, public or not, since TreeView itself
            // declares no such property.
            var tree = AllControls(dialog).OfType<TreeView>().Single();
            tree.GetType().GetProperty("SelectedPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(tree, path);
            Click(dialog, "OK");
        }

        void AddFolder(string game, string path, string message = null)
        {
            // Three dialogs nest here: the game dialog, the folder browser opened by Weiter, and
            // an optional message after the folder is picked. Each handler is registered inside
            // the one before, so it is ready when its dialog appears.
            OnDialog(d =>
            {
                Choose(In<ComboBox>(d, "SelectedGame_comboBox"), game);
                OnDialog(f =>
                {
                    // When a message is expected, its text must contain the given part before the
                    // message is closed with OK.
                    if (message != null) OnDialog(m => { Assert.Contains(message, Message(m)); Click(m, "OK"); });
                    PickFolder(f, path);
                });
                Click(d, "Weiter");
            });
            Get<Button>("AddNewModPath_button").PerformClick();
        }

        /// <summary>
        /// The row is the first whose cells hold exactly the text; column 2 is used for the current
        /// cell.
        /// </summary>
        void Select(DataGridView grid, string text) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.Value.ToString() == text)).Cells[2];

        [Fact]
        public void ModFoldersAreAddedOnceAfterAGameIsChosen()
        {
            string folder = Folder("mods");
            Start();

            // Cancelling, or going on without a chosen game, must add no folder.
            OnDialog(d => Click(d, "Abbrechen"));
            Get<Button>("AddNewModPath_button").PerformClick();
            OnDialog(d => Click(d, "Weiter"));
            Get<Button>("AddNewModPath_button").PerformClick();
            Assert.Equal(0, ModPaths.Rows.Count);

            AddFolder(FS17, folder);
            // Carriage returns are removed from Saved so the check holds with either line ending.
            Assert.Contains("<Game>FarmingSimulator2017</Game>\n    <ModPath>" + folder + "</ModPath>", Saved.Replace("\r", ""));
            Assert.Equal(folder, Get<ComboBox>("CurrentModFolder_comboBox").GetItemText(Get<ComboBox>("CurrentModFolder_comboBox").Items[0]));

            // Adding the same folder for another game brings a message naming ModPath and still
            // leaves one row.
            AddFolder(FS15, folder, "ModPath");
            Assert.Equal(1, ModPaths.Rows.Count);
        }

        [Fact]
        public void StartMarksTheGamesDefaultsDropsLostFoldersAndSetDefaultWritesTheGameSettings()
        {
            string stored17 = Folder("stored17"), other17 = Folder("other17"), new15 = Folder("new15");
            // The third stored folder is never created, so the start must drop it.
            StoredFolders((FS17, stored17), (FS17, other17), (FS17, Path.Combine(Work, "gone")));
            // new15 is named only in the FS15 game settings, not among the stored folders, yet it
            // appears as that game's default row after the start.
            GameSettings(FS15, new15, true);
            string settings17 = GameSettings(FS17, stored17, true);

            Start();

            var rows = ModPaths.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells["IsDefault"].Value + " " + r.Cells["Game"].Value + " " + r.Cells["ModPath"].Value);
            // Each row reads as default flag, game and path; stored17 and new15 are marked default
            // because the game settings name them.
            Assert.Equal(new[] { "True FarmingSimulator2015 " + new15, "False FarmingSimulator2017 " + other17, "True FarmingSimulator2017 " + stored17 }, rows);

            Select(ModPaths, other17);
            // Setting other17 as default writes it into the FS17 game settings as the active
            // directory. IsDefault then moves from stored17 to other17, while new15 keeps its
            // flag.
            Get<Button>("SetDefaultModPath_button").PerformClick();
            Assert.Contains("active=\"true\" directory=\"" + other17 + "\"", File.ReadAllText(settings17), System.StringComparison.OrdinalIgnoreCase);
            Assert.Equal(new[] { true, true, false }, ModPaths.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells["IsDefault"].Value));

            Select(ModPaths, new15);
            // Deleting new15 removes both its row and every mention of it from the settings file.
            Get<Button>("DeleteSelectedModPath_button").PerformClick();
            Assert.Equal(2, ModPaths.Rows.Count);
            Assert.DoesNotContain(new15, Saved);
        }

        [Fact]
        public void ServersAreAddedEditedDeletedAndFilteredByGame()
        {
            StoredFolders((FS15, Folder("f15")), (FS17, Folder("f17")));
            Mod(Path.Combine(Work, "f17"), "A.zip", "1.0");
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), FS17);
            LoadFolder(Path.Combine(Work, "f17"), 1);
            var add = Get<Button>("AddNewServer_button");
            ErrorProvider Errors(Form d) => (ErrorProvider)d.GetType().GetField("errorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);

            OnDialog(d =>
            {
                In<TextBox>(d, "ServerAddress_textBox").Text = "http://127.0.0.1:8766/mods.html";
                Click(d, "Speichern");
                // Without a description, the dialog sets the literal text ??? as the error on the
                // description box. With a description but no game, saving still adds no server.
                Assert.Equal("???", Errors(d).GetError(In<TextBox>(d, "ServerDescription_textBox")));
                In<TextBox>(d, "ServerDescription_textBox").Text = "No game";
                Click(d, "Speichern");
                d.Close();
            });
            add.PerformClick();
            Assert.Equal(0, Get<DataGridView>("ModServers_dataGridView").Rows.Count);

            // One handler per server is queued before the two clicks below. Hof's address has no
            // scheme and points at index.html, so its address box gets an error, yet the later
            // assertion shows it is saved anyway.
            foreach (var (game, name, address) in new[] { (FS15, "Alt", "http://127.0.0.1:1/mods.html"), (FS17, "Hof", "127.0.0.1/index.html") })
                OnDialog(d =>
                {
                    Choose(In<ComboBox>(d, "SelectGame_comboBox"), game);
                    In<TextBox>(d, "ServerDescription_textBox").Text = name;
                    In<TextBox>(d, "ServerAddress_textBox").Text = address;
                    In<TextBox>(d, "Username_textBox").Text = "user";
                    Click(d, "Speichern");
                    Assert.Equal(name == "Hof", Errors(d).GetError(In<TextBox>(d, "ServerAddress_textBox")).Length > 0);
                });
            add.PerformClick();
            add.PerformClick();
            Assert.Contains("<Description>Hof</Description>\n    <ServerAddress>127.0.0.1/index.html</ServerAddress>", Saved.Replace("\r", ""));

            var servers = Get<ComboBox>("ServerDescription_comboBox");
            var folders = Get<ComboBox>("CurrentModFolder_comboBox");
            // Switching to FS15 empties the local grid and leaves only that game's server and
            // folder in the combo boxes.
            Choose(Get<ComboBox>("SelectGame_comboBox"), FS15);
            Assert.Equal(0, Get<DataGridView>("LocalMods_dataGridView").Rows.Count);
            Assert.Equal(new[] { "Alt" }, servers.Items.Cast<object>().Select(servers.GetItemText));
            Assert.Equal(new[] { Path.Combine(Work, "f15") }, folders.Items.Cast<object>().Select(folders.GetItemText));

            // Hof is still listed in the servers grid after the switch, and its edit dialog opens
            // with its own game, FS17.
            Select(Get<DataGridView>("ModServers_dataGridView"), "Hof");
            OnDialog(d =>
            {
                Assert.Equal(FS17, In<ComboBox>(d, "SelectGame_comboBox").Text);
                In<TextBox>(d, "ServerDescription_textBox").Text = "Hof 2";
                Click(d, "Speichern");
            });
            Get<Button>("EditSelectedModServer_button").PerformClick();
            Assert.Contains("<Description>Hof 2</Description>", Saved);

            // Delete acts on the still selected Hof 2 row; checking for "Hof" also rules out "Hof
            // 2", while Alt must remain.
            Get<Button>("DeleteSelectedServer_button").PerformClick();
            Assert.DoesNotContain("Hof", Saved);
            Assert.Contains("<Description>Alt</Description>", Saved);
        }

        [Fact]
        public void SettingsFileIsExportedAndImported()
        {
            string folder = Folder("mods"), export = Folder("export");
            StoredFolders((FS17, folder));
            Start();

            OnDialog(d => PickFolder(d, export));
            Menu("ExportSettings_ToolStripMenuItem").PerformClick();
            // The export writes ModManager4Settings.xml into the picked folder with the same text
            // as the settings file.
            string exported = Path.Combine(export, "ModManager4Settings.xml");
            Assert.Equal(Saved, File.ReadAllText(exported));

            // A server element is spliced in before the root's closing tag, so the import has
            // something new to show.
            File.WriteAllText(exported, Saved.Replace("</FSModManagerSettings>", "<Server><Game>FarmingSimulator2017</Game><Description>Imported</Description><ServerAddress>http://127.0.0.1:1/mods.html</ServerAddress></Server></FSModManagerSettings>"));
            OnDialog(d =>
            {
                // The file name box is found by its name or else by its editable drop-down style,
                // and Open is matched with its access-key ampersand removed.
                AllControls(d).OfType<ComboBox>().First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = exported;
                AllControls(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            });
            Menu("ImportSettings_ToolStripMenuItem").PerformClick();
            Assert.Contains("Imported", Saved);
            Assert.Equal("Imported", Get<DataGridView>("ModServers_dataGridView").Rows.Cast<DataGridViewRow>().Single().Cells["Description"].Value);
        }

        [Fact]
        public void EachLanguageRelabelsTheWindowAndHoldsAtTheNextStart()
        {
            string folder = Folder("mods");
            Mod(folder, "A.zip", "1.0");
            StoredFolders((FS17, folder));
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), FS17);
            LoadFolder(folder, 1);

            // German is last in this list, so Spanish is chosen again before the restart to show
            // that the stored language is the one reloaded.
            foreach (var (item, tab, menu, path, version) in new[] {
                ("English_ToolStripMenuItem", "Settings", "Language", "Mod path", "Version"),
                ("Espagnol_ToolStripMenuItem", "Ajustes", "Idioma", "Ruta de mods", "Versión"),
                ("Francais_ToolStripMenuItem", "Paramètres", "Langue", "Chemin des mods", "Version"),
                ("German_ToolStripMenuItem", "Einstellungen", "Sprache", "Mod-Pfad", "Version") })
            {
                Menu(item).PerformClick();
                Assert.Equal(tab, Get<TabControl>("Main_tabControl").TabPages[0].Text);
                Assert.Equal(menu, Menu("Languages_ToolStripMenuItem").Text);
                Assert.Equal(path, ModPaths.Columns["ModPath"].HeaderText);
                Assert.Equal(version, Get<DataGridView>("LocalMods_dataGridView").Columns["Version"].HeaderText);
            }

            Menu("Espagnol_ToolStripMenuItem").PerformClick();
            Restart();
            Assert.Equal("Ajustes", Get<TabControl>("Main_tabControl").TabPages[0].Text);
        }

        [Fact]
        public void ClosingSavesWindowTabAndChoicesAndTheNextStartRestoresThem()
        {
            string folder = Folder("f17");
            // Two FS17 folders are stored, so choosing the second one is a real choice to restore.
            StoredFolders((FS17, Folder("f15")), (FS17, folder));
            StoredServer(FS15, "Alt", "http://127.0.0.1:1/mods.html");
            StoredServer(FS17, "Neu", "http://127.0.0.1:2/mods.html", "bob");
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), FS17);
            Choose(Get<ComboBox>("CurrentModFolder_comboBox"), folder);
            Choose(Get<ComboBox>("ServerDescription_comboBox"), "Neu");
            // Window size, splitter position and tab index are set here, and Restart must bring
            // them all back along with the game, folder and server choices.
            Form.Size = new Size(1000, 650);
            Get<SplitContainer>("MainForm_splitContainer").SplitterDistance = 450;
            Get<TabControl>("Main_tabControl").SelectedIndex = 2;

            Restart();

            Assert.Equal(new Size(1000, 650), Form.Size);
            Assert.Equal(450, Get<SplitContainer>("MainForm_splitContainer").SplitterDistance);
            Assert.Equal(2, Get<TabControl>("Main_tabControl").SelectedIndex);
            Assert.Equal(FS17, Get<ComboBox>("SelectGame_comboBox").Text);
            Assert.Equal(folder, Get<ComboBox>("CurrentModFolder_comboBox").Text);
            Assert.Equal("Neu", Get<ComboBox>("ServerDescription_comboBox").Text);
            // The address and user name come back from the restored server choice.
            Assert.Equal("http://127.0.0.1:2/mods.html", Get<TextBox>("ServerModAddress_textBox").Text);
            Assert.Equal("bob", Get<TextBox>("ServerModsUsername_textBox").Text);
        }
    }
}
