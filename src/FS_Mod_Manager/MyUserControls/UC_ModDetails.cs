/*
 * Shows one store item of a mod as a framed card. The constructor puts the image and seven values
 * into the designer's picture box and value labels, and the captions keep the designer's text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FS_Mod_Manager.MyUserControls
{
    /// <summary>
    /// Zeigt einen Shop Artikel (storeItem) einer Mod im MainForm an.
    /// </summary>
    public partial class UC_ModDetails : UserControl
    {
        public UC_ModDetails(Bitmap ArtikelBild, string Marke, string Kaufpreis, string UnterHaltskosten, string MindestLeistung,
                             string Kategorie, string Aufgabengebiet, string VerbaubarAn)
        {
            // Must run first, because it creates the controls filled below.
            InitializeComponent();

            StoreItem_pictureBox.Image = ArtikelBild;
            Brand_Value_label.Text = Marke;
            Price_Value_label.Text = Kaufpreis;
            DailyUpkeep_Value_label.Text = UnterHaltskosten;
            PowerNeeded_Value_label.Text = MindestLeistung;
            Category_Value_label.Text = Kategorie;
            FillTypes_Value_label.Text = Aufgabengebiet;
            AttachTo_Value_label.Text = VerbaubarAn;
        }
    }
}
