/*
 * Tests the error-log tab. It writes a log.txt under Home\My Games\<game>, starts the form, and
 * compares the MainInfo column of ErrorLog_dataGridView with the expected rows as the game and the
 * filters change.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    public class ErrorLogTests : UiTest
    {
        static void Log(string game, string text) =>
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Home, "My Games", game)).FullName, "log.txt"), text);

        string[] Shown => Get<DataGridView>("ErrorLog_dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MainInfo"].Value.ToString()).ToArray();

        [Fact]
        public void EachGameShowsItsOwnLogFilteredAndNoLogShowsNothing()
        {
            // The indented line "  call stack line" is expected to produce an extra row that joins
            // it to the line before, after that line's own row.
            Log("FarmingSimulator2015", "Error: fs15 broken\nWarning: don't do this\n  call stack line\nWarning: 50% {0} [shop*] missing\n");
            Start();
            Get<TabControl>("Main_tabControl").SelectedTab = Get<TabPage>("ErrorLogs_tabPage");
            Choose(Get<ComboBox>("SelectGame_comboBox"), "FarmingSimulator2015");
            var refresh = Get<PictureBox>("ErrorLog_Refresh_pictureBox");

            Raise(refresh, "OnClick");
            Assert.Equal(new[] { "Error: fs15 broken", "Warning: don't do this", "Warning: don't do this   call stack line", "Warning: 50% {0} [shop*] missing" }, Shown);

            Get<RadioButton>("ErrorLog_onlyErrors_radioButton").PerformClick();
            Assert.Equal(new[] { "Error: fs15 broken" }, Shown);
            Get<RadioButton>("ErrorLog_OwnFilter_radioButton").PerformClick();
            // The trailing space matches only the joined row, not the plain warning ending in
            // "this".
            Get<TextBox>("ErrorLog_ownFilter_textBox").Text = "don't do this ";
            Assert.Equal(new[] { "Warning: don't do this   call stack line" }, Shown);
            // Braces, brackets and wildcards are matched as typed
            Get<TextBox>("ErrorLog_ownFilter_textBox").Text = "% {0} [shop*]";
            Assert.Equal(new[] { "Warning: 50% {0} [shop*] missing" }, Shown);
            Raise(Get<PictureBox>("ErrorLog_ClearOwnFilterTextbox_pictureBox"), "OnClick");
            Assert.Equal(4, Shown.Length);

            // FarmingSimulator2017 has no log written, so the grid is expected to be empty both
            // right after the switch and after a refresh.
            Choose(Get<ComboBox>("SelectGame_comboBox"), "FarmingSimulator2017");
            Assert.Empty(Shown);
            Raise(refresh, "OnClick");
            Assert.Empty(Shown);
        }
    }
}
