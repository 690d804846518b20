/*
 * Tests the server mods tab against a Python game server script started per test on a free
 * loopback port. The constructor builds a served and a local folder whose differences cover every
 * case: A and E are byte copies, B is older locally, C exists only deactivated, D and G exist only
 * on the server, F only locally, and E and G are served as inactive. Serve starts the script, and
 * OpenServerTab stores the local folder and one server for a game and opens the tab. Each test
 * then clicks load, automatic selection or download and checks grids, colours and files, and
 * Dispose stops the script.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    /// <summary>Runs against the stand-in game server (stubs/gameserver.py) on 127.0.0.1.</summary>
    public class ServerModsTests : UiTest
    {
        /// <summary>
        /// Both folders are made anew for each test, since xUnit builds a new instance for every
        /// test.
        /// </summary>
        readonly string local, served;
        Process server;
        int port;

        public ServerModsTests()
        {
            local = Folder("local");
            served = Folder("served");
            foreach (var (file, version) in new[] { ("A.zip", "1.0"), ("E.zip", "1.0"), ("B.zip", "2.0"), ("D.zip", "1.0"), ("G.zip", "1.0") })
                Mod(served, file, version);
            // A and E are copied byte for byte, so they match their served versions exactly; B is
            // then written at 1.0 against the served 2.0.
            File.Copy(Path.Combine(served, "A.zip"), Path.Combine(local, "A.zip"));
            File.Copy(Path.Combine(served, "E.zip"), Path.Combine(local, "E.zip"));
            Mod(local, "B.zip", "1.0");
            Mod(local, "C.deactivated", "1.0");
            Mod(local, "F.zip", "1.0");
            // The .dlc file is served but is no zip; only the stats feed lists it.
            Mod(served, "pdlc_pack.dlc", "1.0");
        }

        void Serve(string options = "")
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // so the script can bind it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/gameserver.py"));
            // E.zip and G.zip are passed as inactive; the options add credentials or a throttle.
            server = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" --folder \"{served}\" --port {port} --inactive E.zip G.zip {options}") { UseShellExecute = false });
            // The script counts as up once a TCP connection to its port succeeds; 10000 is the
            // limit handed to Pump.
            Pump(() => { try { using (var c = new TcpClient("127.0.0.1", port)) return true; } catch (SocketException) { return false; } }, 10000);
        }

        public override void Dispose()
        {
            // The process is killed only while still running, since the failed-download test kills
            // it and waits for its exit itself.
            if (server != null && !server.HasExited) server.Kill();
            base.Dispose();
        }

        DataGridView ServerGrid => Get<DataGridView>("ServerMods_dataGridView");
        DataGridView LocalGrid => Get<DataGridView>("LocalMods_dataGridView");

        void OpenServerTab(string game, string user = "", string password = "")
        {
            StoredFolders((game, local));
            StoredServer(game, "Hof", $"http://127.0.0.1:{port}/mods.html", user, password);
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), game);
            LoadFolder(local, 5);
            // Tab index 1 is the Server Mods tab. Choosing Hof fills address, user name and
            // password from the stored server, as the first theory checks.
            Get<TabControl>("Main_tabControl").SelectedIndex = 1;
            Choose(Get<ComboBox>("ServerDescription_comboBox"), "Hof");
        }

        /// <summary>
        /// Reads one column of every row as text, in grid order.
        /// </summary>
        string[] Column(DataGridView grid, string column) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();

        [Theory]
        [InlineData("FarmingSimulator2015", "", "")]
        [InlineData("FarmingSimulator2017", "bob", "secret")]
        public void LoadButtonListsTheServersModsFromTheModsPageAndTheStatsFeed(string game, string user, string password)
        {
            // Credentials go to the script only for the second data row, so both an open and a
            // password-protected server are loaded.
            Serve(user == "" ? "" : $"--user {user} --password {password}");
            OpenServerTab(game, user, password);
            Assert.Equal($"http://127.0.0.1:{port}/mods.html", Get<TextBox>("ServerModAddress_textBox").Text);
            Assert.Equal(user, Get<TextBox>("ServerModsUsername_textBox").Text);
            Assert.Equal(password, Get<TextBox>("ServerModsPassword_textBox").Text);

            Get<Button>("get_ServerMods_button").PerformClick();

            // The mods page yields file names with version and active state; E and G read no
            // because they were served as inactive.
            Assert.Equal(new[] { "A.zip", "B.zip", "D.zip", "E.zip", "G.zip" }, Column(ServerGrid, "Filename"));
            Assert.Equal(new[] { "1.0", "2.0", "1.0", "1.0", "1.0" }, Column(ServerGrid, "Version"));
            Assert.Equal(new[] { "yes", "yes", "yes", "no", "no" }, Column(ServerGrid, "Active"));
            Assert.Equal("Tester", ServerGrid.Rows[0].Cells["Author"].Value);
            Assert.Equal("Dateiname", ServerGrid.Columns["Filename"].HeaderText);

            // The same button also reads the stats feed, which lists names without extension and
            // includes the pdlc_pack DLC that the mods page leaves out, all with size 0.00 MB.
            Get<TextBox>("ServerModAddress_textBox").Text = $"http://127.0.0.1:{port}/feed/dedicated-server-stats.xml?code=stats";
            Get<Button>("get_ServerMods_button").PerformClick();
            Assert.Equal(new[] { "A", "B", "D", "E", "G", "pdlc_pack" }, Column(ServerGrid, "Name"));
            Assert.Equal(new[] { "1.0", "2.0", "1.0", "1.0", "1.0", "1.0" }, Column(ServerGrid, "Version"));
            Assert.Equal(Enumerable.Repeat("0.00 MB", 6), Column(ServerGrid, "Size"));

            // A wrong code yields an empty server list rather than keeping the previous rows.
            Get<TextBox>("ServerModAddress_textBox").Text = $"http://127.0.0.1:{port}/feed/dedicated-server-stats.xml?code=wrong";
            Get<Button>("get_ServerMods_button").PerformClick();
            Assert.Equal(0, ServerGrid.Rows.Count);
        }

        [Fact]
        public void GridsAreColouredAndAutomaticSelectionTicksActiveMissingOrChangedMods()
        {
            Serve();
            OpenServerTab("FarmingSimulator2017");
            Get<Button>("get_ServerMods_button").PerformClick();
            // Both grids are repainted, with a 300 pause handed to Pump, before their row colours
            // are read.
            LocalGrid.Refresh();
            ServerGrid.Refresh();
            Pump(null, 300);

            Color Colour(DataGridView grid, string column, string name) =>
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[column].Value.ToString() == name).DefaultCellStyle.BackColor;
            // Server rows: A and E match local copies (White), B has another version and D is
            // missing locally (YellowGreen), G is missing locally and inactive (Orange).
            Assert.Equal(new[] { Color.White, Color.YellowGreen, Color.YellowGreen, Color.White, Color.Orange },
                new[] { "A.zip", "B.zip", "D.zip", "E.zip", "G.zip" }.Select(n => Colour(ServerGrid, "Filename", n)));
            // Local rows: A matches (White), B differs and F is not served (both Coral), C is
            // deactivated (Orange), E is present but inactive on the server (LightBlue).
            Assert.Equal(new[] { Color.White, Color.Coral, Color.Orange, Color.LightBlue, Color.Coral },
                new[] { "A.zip", "B.zip", "C.deactivated", "E.zip", "F.zip" }.Select(n => Colour(LocalGrid, "Name", n)));

            Get<Button>("ServerMods_AutomaticSelection_button").PerformClick();
            // Automatic selection ticks only B and D, active on the server and changed or missing
            // locally; A matches, while E and G are inactive.
            Assert.Equal(new[] { "B.zip", "D.zip" }, ServerGrid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["Download"].Value).Select(r => r.Cells["Filename"].Value.ToString()));
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("bob", "secret")]
        public void TickedModsAreDownloadedIntoTheCurrentFolderAndTheListsReload(string user, string password)
        {
            Serve(user == "" ? "" : $"--user {user} --password {password}");
            OpenServerTab("FarmingSimulator2017", user, password);
            Get<Button>("get_ServerMods_button").PerformClick();
            Get<Button>("ServerMods_AutomaticSelection_button").PerformClick();

            // One toggle click downloads every ticked mod into the current local folder.
            Get<Button>("ServerMods_ToggleDownload_button").PerformClick();

            Pump(() => Get<Label>("ServerMods_currentModFileDownload_label").Text == "Download abgeschlossen");
            // Six local rows means D was added and B replaced rather than listed twice.
            Pump(() => LocalGrid.Rows.Count == 6);
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "B.zip")), File.ReadAllBytes(Path.Combine(local, "B.zip")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(served, "D.zip")), File.ReadAllBytes(Path.Combine(local, "D.zip")));
            // No .incompleteDownload file may remain once the downloads end.
            Assert.Empty(Directory.GetFiles(local, "*.incompleteDownload"));
            Assert.Equal("Download starten", Get<Button>("ServerMods_ToggleDownload_button").Text);
            Pump(null, 1000);
            // After the lists reload, a second automatic selection must find nothing left to
            // fetch.
            Get<Button>("ServerMods_AutomaticSelection_button").PerformClick();
            Assert.Equal(new string[0], ServerGrid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["Download"].Value).Select(r => r.Cells["Filename"].Value.ToString()));
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("bob", "secret")]
        public void AFailedDownloadIsReportedAndLeavesTheFolderAsItWas(string user, string password)
        {
            Serve(user == "" ? "" : $"--user {user} --password {password}");
            OpenServerTab("FarmingSimulator2017", user, password);
            Get<Button>("get_ServerMods_button").PerformClick();
            Get<Button>("ServerMods_AutomaticSelection_button").PerformClick();
            byte[] localB = File.ReadAllBytes(Path.Combine(local, "B.zip"));
            // The server is killed and awaited before the click, so every ticked download fails.
            server.Kill();
            server.WaitForExit();
            var toggle = Get<Button>("ServerMods_ToggleDownload_button");

            toggle.PerformClick();

            Pump(() => toggle.Text == "Download starten");
            // The reload picture box being enabled again is the sign waited on before the files
            // are checked.
            Pump(() => Get<PictureBox>("ReloadModFolder_pictureBox").Enabled);
            // The status label must hold some text other than the success message, and B.zip must
            // keep its old bytes.
            Assert.NotEqual("Download abgeschlossen", Get<Label>("ServerMods_currentModFileDownload_label").Text);
            Assert.NotEmpty(Get<Label>("ServerMods_currentModFileDownload_label").Text);
            Assert.Equal(localB, File.ReadAllBytes(Path.Combine(local, "B.zip")));
            Assert.False(File.Exists(Path.Combine(local, "D.zip")));
            Assert.Empty(Directory.GetFiles(local, "*.incompleteDownload"));
        }

        [Fact]
        public void StopCancelsTheDownloadAndLeavesNoPartialFile()
        {
            using (var zip = new Ionic.Zip.ZipFile())
            {
                // Storing the 1 MiB block of zeros without compression keeps D.zip about 1 MiB on
                // disk; with the throttle option, the download then runs long enough to be
                // stopped.
                zip.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                zip.AddEntry("modDesc.xml", "<modDesc><version>3.0</version></modDesc>");
                zip.AddEntry("big.bin", new byte[1024 * 1024]);
                zip.Save(Path.Combine(served, "D.zip"));
            }
            Serve("--throttle 128");
            OpenServerTab("FarmingSimulator2017");
            Get<Button>("get_ServerMods_button").PerformClick();
            Get<Button>("ServerMods_AutomaticSelection_button").PerformClick();
            var toggle = Get<Button>("ServerMods_ToggleDownload_button");

            toggle.PerformClick();
            // The stop click waits until the progress bar has moved and an estimate has replaced
            // "...", so it lands mid-download.
            Pump(() => Get<ProgressBar>("ServerMods_CurrentFile_progressBar").Value > 0 && Get<Label>("estimationDownloadTime_label").Text != "...");
            Assert.Equal("Download stoppen", toggle.Text);
            // A second click on the same button cancels; afterwards neither a partial file nor
            // D.zip may exist.
            toggle.PerformClick();

            Pump(() => toggle.Text == "Download starten");
            Assert.Empty(Directory.GetFiles(local, "*.incompleteDownload"));
            Assert.False(File.Exists(Path.Combine(local, "D.zip")));
        }

        [Fact]
        public void AnAddressThatIsNoModsPageIsMarked()
        {
            Serve();
            OpenServerTab("FarmingSimulator2017");
            var address = Get<TextBox>("ServerModAddress_textBox");
            // The form's private errorProvider field is read by reflection, so the error text on
            // the address box can be checked.
            var errors = (ErrorProvider)typeof(MainForm).GetField("errorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Form);

            // Raising OnValidating directly runs the address check; the stored mods.html address
            // passes and an index.html page is flagged.
            Raise(address, "OnValidating", new CancelEventArgs());
            Assert.Equal("", errors.GetError(address));
            address.Text = $"http://127.0.0.1:{port}/index.html";
            Raise(address, "OnValidating", new CancelEventArgs());
            Assert.NotEqual("", errors.GetError(address));
        }
    }
}
