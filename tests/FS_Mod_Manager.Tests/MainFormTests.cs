/*
 * Starts the main window and checks its versioned title, the German captions of its four tabs in
 * order, and the two games offered in the game combo box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    public class MainFormTests : UiTest
    {
        [Fact]
        public void MainWindowOpensWithTheTabsOfTheChosenLanguage()
        {
            Start();

            Assert.True(Form.Visible);
            Assert.Equal("FS Mod Manager - version 0.0", Form.Text);
            var tabs = Get<TabControl>("Main_tabControl").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
            Assert.Equal(new[] { "Einstellungen", "Server Mods", "Fehlerprotokoll", "Mod Details" }, tabs);
            Assert.Equal(new[] { "FarmingSimulator2015", "FarmingSimulator2017" }, Get<ComboBox>("SelectGame_comboBox").Items.Cast<string>());
        }
    }
}
