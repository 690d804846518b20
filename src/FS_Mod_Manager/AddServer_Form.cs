/*
 * Dialog that adds a server entry to, or edits one in, the "Server" table of a settings DataSet
 * shared with the caller. The constructor localizes the labels, binds the game list and, in edit
 * mode, copies the chosen row into the fields. Saving writes the fields into that DataSet, sets
 * hasDataChanges and closes, and error icons flag an empty description or a malformed address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FS_Mod_Manager
{
    public partial class AddServer_Form : Form
    {
        #region Properties

        /// <summary>
        /// Stays false unless a save succeeded, so closing the window any other way reports no
        /// change.
        /// </summary>
        public bool hasDataChanges
        {
            get { return _hasDataChanges; }
            set { _hasDataChanges = value; }
        }

        #endregion

        #region Private Fields
        DataSet _ds = new DataSet();
        /// <summary>
        /// Null means a new row is added; otherwise it is the position of the row being edited in
        /// the Server table.
        /// </summary>
        int? _rowToEdit = null;
        bool _hasDataChanges = false;

        string ServerErrorMessage = string.Empty;

        #endregion

        #region Constructor

        public AddServer_Form(string whichLanguage, List<string> Games, ref DataSet FSModManagerSettings_ds, int? rowToEdit)
        {
            InitializeComponent();

            // Keeps a reference to the caller's DataSet, not a copy, so every save changes the
            // caller's data directly.
            _ds = FSModManagerSettings_ds;

            setLanguage(whichLanguage);

            _rowToEdit = rowToEdit;

            SelectGame_comboBox.DataSource = Games;

            if (!rowToEdit.HasValue)
            {
                // Binding selects the first game by default; -1 starts a new entry with no game
                // chosen.
                SelectGame_comboBox.SelectedIndex = -1;
            }
            else
            {
                // Reads by row position, so rowToEdit must be a valid index into the Server rows.
                SelectGame_comboBox.Text = _ds.Tables["Server"].Rows[rowToEdit.Value]["Game"].ToString();
                ServerDescription_textBox.Text = _ds.Tables["Server"].Rows[rowToEdit.Value]["Description"].ToString();
                ServerAddress_textBox.Text = _ds.Tables["Server"].Rows[rowToEdit.Value]["ServerAddress"].ToString();
                Username_textBox.Text = _ds.Tables["Server"].Rows[rowToEdit.Value]["UserName"].ToString();
                Password_textBox.Text = _ds.Tables["Server"].Rows[rowToEdit.Value]["Password"].ToString();
            }
        }

        #endregion

        private void setLanguage(string currentLanguage)
        {
            // Both flags true let the resource set be loaded if needed and fall back to parent
            // cultures when no set exists for the exact one.
            var resourcen = MyLanguages.MyLanguage.ResourceManager.GetResourceSet(new System.Globalization.CultureInfo(currentLanguage), true, true);

            whichGame_label.Text = resourcen.GetString("ServerForm_whichGame_label_Text");
            ServerDescription_label.Text = resourcen.GetString("ServerForm_ServerDescription_label_Text");
            ServerAddress_label.Text = resourcen.GetString("ServerForm_ServerAddress_label_Text");
            UserName_label.Text = resourcen.GetString("ServerForm_UserName_label_Text");
            Password_label.Text = resourcen.GetString("ServerForm_Password_label_Text");
            showPassword_checkBox.Text = resourcen.GetString("ServerForm_showPassword_checkBox_Text");
            Save_button.Text = resourcen.GetString("ServerForm_Save_button_Text");
            ServerErrorMessage = resourcen.GetString("ServerForm_ServerErrorMessage");
        }

        // Passowrt checkbox checked changed
        private void showPassword_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' shows the text in plain form.
            if (showPassword_checkBox.Checked)
                Password_textBox.PasswordChar = '\0';
            else
                Password_textBox.PasswordChar = '*';
        }

        // Button Save click
        private void Save_button_Click(object sender, EventArgs e)
        {
            // Error wenn Server Adress Format nicht stimmt
            this.hasServerDescription();
            // Only sets the error icon; the address result does not decide whether the save below
            // happens.
            this.hasValidServerAddress();
         
            
            bool hasSelectedGame = !string.IsNullOrEmpty(SelectGame_comboBox.Text);

       

            if (!_rowToEdit.HasValue)
            {
                if (hasSelectedGame && hasServerDescription())
                {
               
                    // Values are assigned by column position, so their order must match the Server
                    // table's columns.
                    _ds.Tables["Server"].Rows.Add(SelectGame_comboBox.Text, ServerDescription_textBox.Text, ServerAddress_textBox.Text, Username_textBox.Text,
                                  Password_textBox.Text);

                 

                    _hasDataChanges = true;
                    this.Close();
                }
            }
            else
            {
               

                // Same checks as for a new row; if either fails the form stays open and nothing is
                // written.
                if (hasSelectedGame && hasServerDescription())
                {
                    _ds.Tables["Server"].Rows[_rowToEdit.Value]["Game"] = SelectGame_comboBox.Text;
                    _ds.Tables["Server"].Rows[_rowToEdit.Value]["Description"] = ServerDescription_textBox.Text;
                    _ds.Tables["Server"].Rows[_rowToEdit.Value]["ServerAddress"] = ServerAddress_textBox.Text;
                    _ds.Tables["Server"].Rows[_rowToEdit.Value]["Username"] = Username_textBox.Text;
                    _ds.Tables["Server"].Rows[_rowToEdit.Value]["Password"] = Password_textBox.Text;
     

                    _hasDataChanges = true;
                    this.Close();
                }
                
            }
            
           
        }

        // SErveradresse wenn der Cursor verlässt
        private void ServerAddress_textBox_Validating(object sender, CancelEventArgs e)
        {
            // Does not set e.Cancel, so focus may leave the box even when the address is rejected.
            hasValidServerAddress();
        }

        /// <summary>
        /// prüft ob Format der Serveradresse stimmt
        /// </summary>
        private void hasValidServerAddress()
        {
            if (ServerAddress_textBox.Text.StartsWith("http://") && ServerAddress_textBox.Text.EndsWith("mods.html"))
            {
                // An empty message removes the error icon.
                errorProvider.SetError(ServerAddress_textBox, "");
                
            }
            else
            {
                errorProvider.SetError(ServerAddress_textBox, ServerErrorMessage);
            }
        }

        private bool hasServerDescription()
        {
            // The method returns true only when text is present.
            bool isEmpty = string.IsNullOrEmpty(ServerDescription_textBox.Text);

            // Whitespace-only text counts as present.
            if (isEmpty)
                errorProvider.SetError(ServerDescription_textBox, "???");
            else
                errorProvider.SetError(ServerDescription_textBox, "");

            return isEmpty == false;
        }


    }
}
