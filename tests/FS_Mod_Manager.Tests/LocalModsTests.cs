/*
 * Drives the local mod list through the UiTest helpers. Each test writes mod archives into a work
 * folder, stores that folder for a game, starts the form and picks the game. It then checks the
 * grid, the counters and the files on disk after clicks. The helpers Grid, Names and Tick find
 * rows by their Name cell, so every test relies on that column holding the file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    public class LocalModsTests : UiTest
    {
        DataGridView Grid => Get<DataGridView>("LocalMods_dataGridView");

        /// <summary>
        /// Names follows the grid's own row order, which is why the first test sorts it before
        /// comparing.
        /// </summary>
        string[] Names => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();

        /// <summary>
        /// Sets the check cell in column 0 of every row: true for a listed name and false for all
        /// others, so each call also clears ticks left by an earlier call.
        /// </summary>
        void Tick(params string[] names)
        {
            foreach (DataGridViewRow row in Grid.Rows)
                row.Cells[0].Value = names.Contains(row.Cells["Name"].Value.ToString());
        }

        (string folder, MainForm form) StartWith(string game, params string[] mods)
        {
            // Each mod gets version "1.0." plus its file name length, so FS_Tractor.zip (14
            // characters) is written with version 1.0.14, the value read back below.
            string folder = Folder("mods");
            foreach (string mod in mods) Mod(folder, mod, "1.0." + mod.Length);
            // The folder is stored before Start and the game chosen after it, so the form sees the
            // folder as belonging to that game.
            StoredFolders((game, folder));
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), game);
            return (folder, Form);
        }

        [Theory]
        [InlineData("FarmingSimulator2015")]
        [InlineData("FarmingSimulator2017")]
        public void ChoosingAFolderListsItsModsWithVersionSizeAndHash(string game)
        {
            var (folder, _) = StartWith(game, "FS_Tractor.zip", "FS_Plough.deactivated");
            // Only the .zip and .deactivated files count as mods; this readme must stay out of the
            // list and out of the count of 2.
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "not a mod");

            LoadFolder(folder, 2);

            Assert.Equal(new[] { "FS_Plough.deactivated", "FS_Tractor.zip" }, Names.OrderBy(n => n));
            Assert.Equal("2", Get<Label>("CountedMods_label").Text);
            Assert.Equal(2, Get<ProgressBar>("LoadLocalMods_progressBar").Value);
            Assert.Equal("Name", Grid.Columns["Name"].HeaderText);
            var row = Grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == "FS_Tractor.zip");
            string file = Path.Combine(folder, "FS_Tractor.zip");
            Assert.Equal("1.0.14", row.Cells["Version"].Value);
            // Size is the byte length divided by 1024 twice and printed with two decimals, so a
            // 3,000-byte archive shows as "0.00 MB".
            Assert.Equal((new FileInfo(file).Length / 1024f / 1024f).ToString("0.00") + " MB", row.Cells["Size"].Value);
            using (var md5 = MD5.Create())
            {
                // The expected hash is MD5 over the archive bytes followed by the file name
                // without its extension, printed as lowercase hex with BitConverter's dashes
                // removed.
                byte[] content = File.ReadAllBytes(file).Concat(Encoding.GetEncoding(28591).GetBytes("FS_Tractor")).ToArray();
                Assert.Equal(BitConverter.ToString(md5.ComputeHash(content)).Replace("-", "").ToLower(), row.Cells["Hash"].Value);
            }

            // A third archive is added only after loading, so only the reload click can bring it
            // into the grid and the counter.
            Mod(folder, "FS_Trailer.zip", "2.0");
            Raise(Get<PictureBox>("ReloadModFolder_pictureBox"), "OnClick");
            Pump(() => Grid.Rows.Count == 3);
            Assert.Equal("3", Get<Label>("CountedMods_label").Text);
        }

        [Fact]
        public void TheNameFilterTakesQuotesAndIsCleared()
        {
            var (folder, _) = StartWith("FarmingSimulator2017", "Bob's_Mod.zip", "Other.zip");
            LoadFolder(folder, 2);

            // The lowercase filter with an apostrophe still matches Bob's_Mod.zip, so matching
            // ignores case and takes the quote literally.
            Get<TextBox>("LocalModFilter_textBox").Text = "bob's";
            Assert.Equal(new[] { "Bob's_Mod.zip" }, Names);

            var clear = Get<PictureBox>("ClearLocalModFilterTextbox_pictureBox");
            // The clear button shows only while the filter holds text; its click brings back all
            // rows and hides it again.
            Assert.True(clear.Visible);
            Raise(clear, "OnClick");
            Assert.Equal(2, Grid.Rows.Count);
            Assert.False(clear.Visible);
        }

        [Fact]
        public void TickedModsAreDeactivatedActivatedAndDeletedAfterYesOnly()
        {
            var (folder, _) = StartWith("FarmingSimulator2017", "A.zip", "B.zip");
            LoadFolder(folder, 2);

            Tick("A.zip");
            // Deactivating renames A.zip to A.deactivated on disk and leaves the unticked B.zip
            // alone; Pump is given the renamed row as its condition before the files are checked.
            Get<Button>("LocalModsDeactivate_button").PerformClick();
            Pump(() => Names.Contains("A.deactivated"));
            Assert.True(File.Exists(Path.Combine(folder, "A.deactivated")));
            Assert.True(File.Exists(Path.Combine(folder, "B.zip")));

            Tick("A.deactivated");
            Get<Button>("LocalModsActivate_button").PerformClick();
            Pump(() => Names.Contains("A.zip"));
            Assert.True(File.Exists(Path.Combine(folder, "A.zip")));

            Tick("A.zip", "B.zip");
            // The dialog handler is set before the click that opens the dialog; answering No must
            // leave both ticked files in place.
            OnDialog(d => Click(d, "No"));
            Get<Button>("LocalModsDelete_button").PerformClick();
            Assert.Equal(2, Directory.GetFiles(folder).Length);

            // Only B.zip is ticked now, so Yes deletes just that file and A.zip stays.
            Tick("B.zip");
            OnDialog(d => Click(d, "Yes"));
            Get<Button>("LocalModsDelete_button").PerformClick();
            Pump(() => Grid.Rows.Count == 1);
            Assert.Equal(new[] { "A.zip" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        }

        [Fact]
        public void OpenModFolderShowsTheSelectedFileInTheFileManager()
        {
            var (folder, _) = StartWith("FarmingSimulator2017", "A.zip");
            LoadFolder(folder, 1);
            string log = Path.Combine(Work, "explorer.log");
            // The stubs folder is found five levels above the test binaries.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
            Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
            // PATH is prefixed with the stubs folder, joined by the ':' separator of Unix-like
            // hosts, so the program's explorer.exe call resolves there. The assertion below
            // expects that call's command line in the file named by EXPLORER_LOG.
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));

            Raise(Get<PictureBox>("OpenModFolder_pictureBox"), "OnClick");

            Pump(() => File.Exists(log) && File.ReadAllText(log).Length > 0);
            Assert.Equal("explorer.exe /select, " + folder + "\\A.zip\n", File.ReadAllText(log));
        }

        [Fact]
        public void TheDefaultFolderIsShownAndMadeAndItsAbsenceIsTold()
        {
            var (folder, _) = StartWith("FarmingSimulator2017", "A.zip");
            string message = null;
            // The handler records the message text and closes it with OK. With no game settings
            // yet, the text must mention Standard and the grid stays empty.
            OnDialog(d => { message = Message(d); Click(d, "OK"); });
            Get<Button>("ShowDefaultModFolder_button").PerformClick();
            Assert.Contains("Standard", message);
            Assert.Equal(0, Grid.Rows.Count);

            // GameSettings gives the path of the game settings file that the new-default click
            // below must write the folder into.
            string settings = GameSettings("FarmingSimulator2017", "", false);
            LoadFolder(folder, 1);
            Raise(Get<PictureBox>("NewDefaultModFolder_pictureBox"), "OnClick");
            Assert.Contains("active=\"true\" directory=\"" + folder + "\"", File.ReadAllText(settings), StringComparison.OrdinalIgnoreCase);

            // After the restart, the show-default button loads the folder set as default, and the
            // current folder combo box names it.
            Restart();
            Choose(Get<ComboBox>("SelectGame_comboBox"), "FarmingSimulator2017");
            Get<Button>("ShowDefaultModFolder_button").PerformClick();
            Pump(() => Grid.Rows.Count == 1);
            Assert.Equal(folder, Get<ComboBox>("CurrentModFolder_comboBox").Text);
        }
    }
}
