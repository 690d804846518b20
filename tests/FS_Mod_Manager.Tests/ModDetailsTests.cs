/*
 * Checks the mod details tab. Each test builds mod archives whose modDesc.xml and store item files
 * are assembled from strings, loads the folder, switches to the details tab and selects a row. It
 * then compares the labels, the icon and the store item panels with the values put into those
 * files. ModDesc and StoreItem fix every field except the ones a test varies, so the expected
 * texts can be read straight off them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FS_Mod_Manager.Tests
{
    public class ModDetailsTests : UiTest
    {
        /// <summary>
        /// The icon bytes come from data/icon.dds three levels above the test binaries and serve as
        /// both mod icon and store image.
        /// </summary>
        static readonly byte[] Icon = File.ReadAllBytes(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../data/icon.dds"));

        /// <summary>
        /// The title element takes whatever language tags are passed in, while the description
        /// always holds an English and a German text.
        /// </summary>
        static string ModDesc(string titles, string storeItems = "") =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<modDesc descVersion=\"32\">\n  <author>Giants Fan</author>\n  <version>1.2.0.0</version>\n  <title>" + titles + "</title>\n" +
            "  <description><en>English text</en><de>Deutscher Text</de></description>\n  <iconFilename>icon.png</iconFilename>\n  <multiplayer supported=\"true\"/>\n" + storeItems + "</modDesc>\n";

        /// <summary>
        /// Each store item points its image at store_&lt;name&gt;.dds, so an archive has a store
        /// image only when it holds a file of exactly that name.
        /// </summary>
        static byte[] StoreItem(string name, string brand, string price, string fillTypes) => Encoding.UTF8.GetBytes(
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<vehicle>\n  <storeData>\n    <name>" + name + "</name>\n    <image>store_" + name + ".dds</image>\n    <brand>" + brand + "</brand>\n" +
            "    <price>" + price + "</price>\n    <dailyUpkeep>120</dailyUpkeep>\n    <category>tractors</category>\n    <specs><fillTypes>" + fillTypes + "</fillTypes></specs>\n  </storeData>\n</vehicle>\n");

        string Shown(string label) => Get<Control>(label).Text;

        void OpenDetails(string game, string folder, int mods)
        {
            StoredFolders((game, folder));
            Start();
            Choose(Get<ComboBox>("SelectGame_comboBox"), game);
            LoadFolder(folder, mods);
            var tabs = Get<TabControl>("Main_tabControl");
            tabs.SelectedTab = tabs.TabPages["ModDetails_tabPage"];
        }

        void Select(string name)
        {
            var grid = Get<DataGridView>("LocalMods_dataGridView");
            // Setting CurrentCell to the row's second cell makes that row current, which the
            // details view follows; Single fails the test if the name is missing or repeated.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value.ToString() == name).Cells[1];
        }

        [Fact]
        public void SelectedModShowsIconStoreInfoAndStoreItems()
        {
            string folder = Folder("mods");
            // The archive holds store_T100.dds but no store_K20.dds, which is why the second store
            // item panel below ends up without an image.
            string mod = Mod(folder, "FS17_Tractor.zip", null, ModDesc("<en>Tractor</en><de>Traktor</de>",
                "  <storeItems>\n    <storeItem xmlFilename=\"tractor.xml\"/>\n    <storeItem xmlFilename=\"trailer.xml\"/>\n  </storeItems>\n"),
                new Dictionary<string, byte[]> {
                    { "icon.dds", Icon }, { "store_T100.dds", Icon },
                    { "tractor.xml", StoreItem("T100", "LIZARD", "50000", "wheat") }, { "trailer.xml", StoreItem("K20", "KRONE", "12000", "barley") } });
            Mod(folder, "Other.zip", "1.0");

            OpenDetails("FarmingSimulator2017", folder, 2);
            Select("FS17_Tractor.zip");

            var icon = (Bitmap)Get<PictureBox>("ModDetails_StoreImage_pictureBox").Image;
            Assert.Equal(new Size(16, 8), icon.Size);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), icon.GetPixel(3, 2));
            // Title and description come from the de tags, matching the German window.
            Assert.Equal("Traktor", Shown("Titel_Value_label"));
            Assert.Equal("Deutscher Text", Shown("Beschreibung_Value_textBox"));
            Assert.Equal("Giants Fan", Shown("Author_Value_label"));
            Assert.Equal("1.2.0.0", Shown("Version_Value_label"));
            Assert.Equal("true", Shown("Multiplayer_Value_Label"));
            Assert.Equal("FS17_Tractor.zip", Shown("FileName_Value_label"));
            // The details label prints the size without decimals, unlike the grid's "0.00 MB"
            // form.
            Assert.Equal("0 MB", Shown("FileSize_Value_label"));
            Assert.Equal(Get<DataGridView>("LocalMods_dataGridView").CurrentRow.Cells["Hash"].Value, Shown("ModDetailHashCode_label"));

            var items = Get<FlowLayoutPanel>("ModDetails_flowLayoutPanel").Controls.Cast<Control>().ToList();
            Assert.Equal(2, items.Count);
            string Item(int i, string label) => items[i].Controls.Find(label, false).Single().Text;
            // Brand and store name are joined as brand, space, dash, space, name.
            Assert.Equal("LIZARD - T100", Item(0, "Brand_Value_label"));
            Assert.Equal("50000", Item(0, "Price_Value_label"));
            Assert.Equal("120", Item(0, "DailyUpkeep_Value_label"));
            Assert.Equal("tractors", Item(0, "Category_Value_label"));
            Assert.Equal("wheat", Item(0, "FillTypes_Value_label"));
            Assert.NotNull(((PictureBox)items[0].Controls.Find("StoreItem_pictureBox", false).Single()).Image);
            Assert.Equal("KRONE - K20", Item(1, "Brand_Value_label"));
            Assert.Null(((PictureBox)items[1].Controls.Find("StoreItem_pictureBox", false).Single()).Image);
        }

        [Fact]
        public void TitleFallsBackToTheModsFirstLanguageAndAZipWithoutModDescShowsNothing()
        {
            string folder = Folder("mods");
            // This archive holds only a readme, so it has no modDesc.xml at all.
            using (var zip = new Ionic.Zip.ZipFile()) { zip.AddEntry("readme.txt", "no modDesc"); zip.Save(Path.Combine(folder, "NoModDesc.zip")); }
            Mod(folder, "English.zip", null, ModDesc("<en>Plough</en><fr>Charrue</fr>"), new Dictionary<string, byte[]> { { "icon.dds", Icon } });

            OpenDetails("FarmingSimulator2015", folder, 2);
            Select("English.zip");
            // With no de title, the English one, listed first, is shown; the description still has
            // its German text.
            Assert.Equal("Plough", Shown("Titel_Value_label"));
            Assert.Equal("Deutscher Text", Shown("Beschreibung_Value_textBox"));

            Select("NoModDesc.zip");
            // Selecting the archive without modDesc.xml blanks the title, file name and icon
            // instead of keeping the previous mod's values, and the window stays open.
            Assert.Equal("", Shown("Titel_Value_label"));
            Assert.Equal("", Shown("FileName_Value_label"));
            Assert.Null(Get<PictureBox>("ModDetails_StoreImage_pictureBox").Image);
            Assert.True(Form.Visible);
        }
    }
}
