using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FS_Mod_Manager;
using Ionic.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FS_Mod_Manager.Tests
{
    /// <summary>
    /// Starts the program's main window the way Program does, under a HOME of the tests' own
    /// (test.runsettings), with fresh game files and settings for every test.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        protected static readonly string SettingsFile = Path.Combine(Home, ".config", "FS Mod Manager", "ModManager4Settings.xml");
        protected readonly string Work;
        protected MainForm Form;

        protected UiTest()
        {
            Assert.EndsWith("fsmm-test-home", Home);
            // .mono holds the last folder of Mono's file dialogs, which may be gone by the next run.
            foreach (string dir in new[] { Path.Combine(Home, "My Games"), Path.Combine(Home, ".config", "FS Mod Manager"), Path.Combine(Home, "work"), Path.Combine(Home, ".mono") })
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Work = Directory.CreateDirectory(Path.Combine(Home, "work")).FullName;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Settings.Reset();
        }

        public virtual void Dispose()
        {
            if (Form != null && !Form.IsDisposed) Form.Close();
            Pump(null, 50);
            int awaited = DialogsAwaited.Count;
            var failures = DialogFailures.ToArray();
            DialogsAwaited.Clear();
            DialogFailures.Clear();
            if (failures.Length > 0) throw new AggregateException(failures);
            Assert.Equal(0, awaited);
        }

        /// <summary>The program's Properties.Settings.Default (internal to the program).</summary>
        protected static System.Configuration.ApplicationSettingsBase Settings =>
            (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("FS_Mod_Manager.Properties.Settings").GetProperty("Default").GetValue(null);

        protected string Folder(string name) => Directory.CreateDirectory(Path.Combine(Work, name)).FullName;

        /// <summary>The game's gameSettings.xml with its mods folder override.</summary>
        protected static string GameSettings(string game, string directory, bool active)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Home, "My Games", game)).FullName;
            string path = Path.Combine(dir, "gameSettings.xml");
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<gameSettings>\n  <modsDirectoryOverride active=\"" + active.ToString().ToLower() + "\" directory=\"" + directory + "\" />\n  <volume>1</volume>\n</gameSettings>\n");
            return path;
        }

        /// <summary>A mod zip: modDesc.xml and the given further entries.</summary>
        protected static string Mod(string folder, string file, string version, string modDesc = null, IDictionary<string, byte[]> entries = null)
        {
            string path = Path.Combine(folder, file);
            using (var zip = new ZipFile())
            {
                zip.AddEntry("modDesc.xml", modDesc ?? "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<modDesc descVersion=\"32\">\n  <author>Tester</author>\n  <version>" + version + "</version>\n  <title><en>" + file + "</en></title>\n  <description><en>A mod</en></description>\n  <iconFilename>icon.dds</iconFilename>\n  <multiplayer supported=\"true\"/>\n</modDesc>\n");
                if (entries != null)
                    foreach (var entry in entries) zip.AddEntry(entry.Key, entry.Value);
                zip.Save(path);
            }
            return path;
        }

        protected MainForm Start()
        {
            Form = new MainForm();
            Form.Show();
            Pump(null, 200);
            return Form;
        }

        /// <summary>Closes the window and starts anew, with the settings read back from their file.</summary>
        protected void Restart()
        {
            Form.Close();
            Pump(null, 100);
            Settings.Reload();
            Start();
        }

        /// <summary>Runs the message loop until the condition holds (fails after the timeout), or for the time given.</summary>
        protected static void Pump(Func<bool> until, int milliseconds = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until != null && until()) return;
                Thread.Sleep(10);
            }
            Assert.True(until == null || until(), "condition not reached in time");
        }

        protected T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        protected ToolStripMenuItem Menu(string name) =>
            Get<MenuStrip>("menuStrip").Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>())).Single(i => i.Name == name);

        static readonly List<object> DialogsAwaited = new List<object>();
        static readonly List<Exception> DialogFailures = new List<Exception>();

        /// <summary>The next dialog that opens is handed to the action (from the dialog's own message loop);
        /// a failure there, or a dialog that never opened, fails the test.</summary>
        protected static void OnDialog(Action<Form> act)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            DialogsAwaited.Add(timer);
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                DialogsAwaited.Remove(timer);
                try { act(dialog); }
                catch (Exception ex) { DialogFailures.Add(ex); dialog.Close(); }
            };
            timer.Start();
        }

        /// <summary>Clicks the dialog's button with the given text.</summary>
        protected static void Click(Form dialog, string text) =>
            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

        /// <summary>The text of a message box (Mono paints it, no control holds it).</summary>
        protected static string Message(Form messageBox) =>
            (string)messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(messageBox);

        protected static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        /// <summary>Raises a control's own event, as a click on a picture box does.</summary>
        protected static void Raise(Control control, string onEvent, EventArgs args = null) =>
            control.GetType().GetMethod(onEvent, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { (args ?? EventArgs.Empty).GetType() }, null)
                .Invoke(control, new object[] { args ?? EventArgs.Empty });

        /// <summary>Chooses an item of a combo box as a user does: selection, then the commit event.</summary>
        protected static void Choose(ComboBox box, string text)
        {
            box.SelectedIndex = box.FindStringExact(text);
            Assert.NotEqual(-1, box.SelectedIndex);
            Raise(box, "OnSelectionChangeCommitted");
        }

        protected void LoadFolder(string folder, int mods)
        {
            Choose(Get<ComboBox>("CurrentModFolder_comboBox"), folder);
            Pump(() => Get<DataGridView>("LocalMods_dataGridView").Rows.Count == mods && Get<PictureBox>("ReloadModFolder_pictureBox").Enabled);
        }

        /// <summary>Stores mod folders as the settings file the program reads at start.</summary>
        protected static void StoredFolders(params (string game, string path)[] folders)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllText(SettingsFile, "<FSModManagerSettings>" + string.Concat(folders.Select(f => "<ModFolder><IsDefault>false</IsDefault><Game>" + f.game + "</Game><ModPath>" + f.path + "</ModPath></ModFolder>")) + "</FSModManagerSettings>");
        }

        /// <summary>Adds a server to the stored settings (after StoredFolders).</summary>
        protected static void StoredServer(string game, string description, string address, string user = "", string password = "") =>
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("</FSModManagerSettings>",
                $"<Server><Game>{game}</Game><Description>{description}</Description><ServerAddress>{address}</ServerAddress><UserName>{user}</UserName><Password>{password}</Password></Server></FSModManagerSettings>"));
    }
}
