using System.Windows.Forms;

namespace FS_Mod_Manager {
    partial class AddModFolderForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddModFolderForm));
            this.SelectGame_label = new System.Windows.Forms.Label();
            this.SelectedGame_comboBox = new System.Windows.Forms.ComboBox();
            this.Ok_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SelectGame_label
            // 
            this.SelectGame_label.AutoSize = true;
            this.SelectGame_label.Location = new System.Drawing.Point(12, 25);
            this.SelectGame_label.Name = "SelectGame_label";
            this.SelectGame_label.Size = new System.Drawing.Size(90, 13);
            this.SelectGame_label.TabIndex = 0;
            this.SelectGame_label.Text = "Für welches Spiel";
            // 
            // SelectedGame_comboBox
            // 
            this.SelectedGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectedGame_comboBox.FormattingEnabled = true;
            this.SelectedGame_comboBox.Location = new System.Drawing.Point(15, 41);
            this.SelectedGame_comboBox.Name = "SelectedGame_comboBox";
            this.SelectedGame_comboBox.Size = new System.Drawing.Size(211, 21);
            this.SelectedGame_comboBox.TabIndex = 1;
            // 
            // Ok_button
            // 
            this.Ok_button.Location = new System.Drawing.Point(127, 68);
            this.Ok_button.Name = "Ok_button";
            this.Ok_button.Size = new System.Drawing.Size(99, 23);
            this.Ok_button.TabIndex = 2;
            this.Ok_button.Text = "Weiter";
            this.Ok_button.UseVisualStyleBackColor = true;
            this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(15, 68);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(93, 23);
            this.Cancel_button.TabIndex = 3;
            this.Cancel_button.Text = "Abbrechen";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // AddModFolderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 107);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Ok_button);
            this.Controls.Add(this.SelectedGame_comboBox);
            this.Controls.Add(this.SelectGame_label);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddModFolderForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label SelectGame_label;
        private ComboBox SelectedGame_comboBox;
        private Button Ok_button;
        private Button Cancel_button;
    }
}
