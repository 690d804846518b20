/*
 * Lets the user pick one game from a caller-supplied list, with caller-supplied texts, and keeps
 * the choice for the caller to read after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FS_Mod_Manager {
    public partial class AddModFolderForm : Form 
    {
        string _selectedGame = string.Empty;

        public AddModFolderForm(List<string> whichGame, string NextButtonText, string CancelButtonText, 
                                string WhichGameLabel)
        {
            InitializeComponent();

            Ok_button.Text = NextButtonText;
            Cancel_button.Text = CancelButtonText;
            SelectGame_label.Text = WhichGameLabel;

            SelectedGame_comboBox.DataSource = whichGame;
            // Binding selects the first item by default; -1 clears it, so confirming without a
            // choice stores an empty string.
            SelectedGame_comboBox.SelectedIndex = -1;
        }
        
        /// <summary>
        /// Message, welches Game ausgewählt wurde
        /// </summary>
        public string GetSelectedGame
        {
            get { return _selectedGame; }
        }

        // Button "Weiter" Click 
        private void Ok_button_Click(object sender, EventArgs e)
        {
            _selectedGame = SelectedGame_comboBox.Text;
            this.Close();
        }

        // Button "Abbrechen" Click
        private void Cancel_button_Click(object sender, EventArgs e)
        {
            // Null marks a cancel, unlike the empty initial value left when the window is closed
            // another way.
            _selectedGame = null;
            this.Close();
        }
    }
}
