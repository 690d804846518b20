namespace FS_Mod_Manager
{
    using System.Windows.Forms;

    partial class AddServer_Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddServer_Form));
            this.SelectGame_comboBox = new System.Windows.Forms.ComboBox();
            this.ServerAddress_textBox = new System.Windows.Forms.TextBox();
            this.Username_textBox = new System.Windows.Forms.TextBox();
            this.Password_textBox = new System.Windows.Forms.TextBox();
            this.showPassword_checkBox = new System.Windows.Forms.CheckBox();
            this.whichGame_label = new System.Windows.Forms.Label();
            this.ServerAddress_label = new System.Windows.Forms.Label();
            this.UserName_label = new System.Windows.Forms.Label();
            this.Password_label = new System.Windows.Forms.Label();
            this.Save_button = new System.Windows.Forms.Button();
            this.ServerDescription_label = new System.Windows.Forms.Label();
            this.ServerDescription_textBox = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectGame_comboBox
            // 
            this.SelectGame_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectGame_comboBox.FormattingEnabled = true;
            this.SelectGame_comboBox.Location = new System.Drawing.Point(12, 38);
            this.SelectGame_comboBox.Name = "SelectGame_comboBox";
            this.SelectGame_comboBox.Size = new System.Drawing.Size(192, 21);
            this.SelectGame_comboBox.TabIndex = 0;
            // 
            // ServerAddress_textBox
            // 
            this.ServerAddress_textBox.Location = new System.Drawing.Point(12, 104);
            this.ServerAddress_textBox.Name = "ServerAddress_textBox";
            this.ServerAddress_textBox.Size = new System.Drawing.Size(414, 20);
            this.ServerAddress_textBox.TabIndex = 1;
            this.ServerAddress_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.ServerAddress_textBox_Validating);
            // 
            // Username_textBox
            // 
            this.Username_textBox.Location = new System.Drawing.Point(12, 170);
            this.Username_textBox.Name = "Username_textBox";
            this.Username_textBox.Size = new System.Drawing.Size(192, 20);
            this.Username_textBox.TabIndex = 2;
            // 
            // Password_textBox
            // 
            this.Password_textBox.Location = new System.Drawing.Point(234, 170);
            this.Password_textBox.Name = "Password_textBox";
            this.Password_textBox.PasswordChar = '*';
            this.Password_textBox.Size = new System.Drawing.Size(192, 20);
            this.Password_textBox.TabIndex = 3;
            // 
            // showPassword_checkBox
            // 
            this.showPassword_checkBox.AutoSize = true;
            this.showPassword_checkBox.Location = new System.Drawing.Point(243, 196);
            this.showPassword_checkBox.Name = "showPassword_checkBox";
            this.showPassword_checkBox.Size = new System.Drawing.Size(115, 17);
            this.showPassword_checkBox.TabIndex = 4;
            this.showPassword_checkBox.Text = "Passwort anzeigen";
            this.showPassword_checkBox.UseVisualStyleBackColor = true;
            this.showPassword_checkBox.CheckedChanged += new System.EventHandler(this.showPassword_checkBox_CheckedChanged);
            // 
            // whichGame_label
            // 
            this.whichGame_label.AutoSize = true;
            this.whichGame_label.Location = new System.Drawing.Point(16, 22);
            this.whichGame_label.Name = "whichGame_label";
            this.whichGame_label.Size = new System.Drawing.Size(30, 13);
            this.whichGame_label.TabIndex = 5;
            this.whichGame_label.Text = "Spiel";
            // 
            // ServerAddress_label
            // 
            this.ServerAddress_label.AutoSize = true;
            this.ServerAddress_label.Location = new System.Drawing.Point(16, 88);
            this.ServerAddress_label.Name = "ServerAddress_label";
            this.ServerAddress_label.Size = new System.Drawing.Size(79, 13);
            this.ServerAddress_label.TabIndex = 6;
            this.ServerAddress_label.Text = "Server Adresse";
            // 
            // UserName_label
            // 
            this.UserName_label.AutoSize = true;
            this.UserName_label.Location = new System.Drawing.Point(16, 154);
            this.UserName_label.Name = "UserName_label";
            this.UserName_label.Size = new System.Drawing.Size(75, 13);
            this.UserName_label.TabIndex = 7;
            this.UserName_label.Text = "Benutzername";
            // 
            // Password_label
            // 
            this.Password_label.AutoSize = true;
            this.Password_label.Location = new System.Drawing.Point(240, 154);
            this.Password_label.Name = "Password_label";
            this.Password_label.Size = new System.Drawing.Size(50, 13);
            this.Password_label.TabIndex = 8;
            this.Password_label.Text = "Passwort";
            // 
            // Save_button
            // 
            this.Save_button.Location = new System.Drawing.Point(12, 227);
            this.Save_button.Name = "Save_button";
            this.Save_button.Size = new System.Drawing.Size(414, 27);
            this.Save_button.TabIndex = 9;
            this.Save_button.Text = "Speichern";
            this.Save_button.UseVisualStyleBackColor = true;
            this.Save_button.Click += new System.EventHandler(this.Save_button_Click);
            // 
            // ServerDescription_label
            // 
            this.ServerDescription_label.AutoSize = true;
            this.ServerDescription_label.Location = new System.Drawing.Point(240, 22);
            this.ServerDescription_label.Name = "ServerDescription_label";
            this.ServerDescription_label.Size = new System.Drawing.Size(106, 13);
            this.ServerDescription_label.TabIndex = 11;
            this.ServerDescription_label.Text = "Server Beschreibung";
            // 
            // ServerDescription_textBox
            // 
            this.ServerDescription_textBox.Location = new System.Drawing.Point(234, 38);
            this.ServerDescription_textBox.Name = "ServerDescription_textBox";
            this.ServerDescription_textBox.Size = new System.Drawing.Size(192, 20);
            this.ServerDescription_textBox.TabIndex = 10;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "http://xx.xxx.xxx.xxx:xxxxx/mods.html";
            // 
            // AddServer_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 273);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ServerDescription_label);
            this.Controls.Add(this.ServerDescription_textBox);
            this.Controls.Add(this.Save_button);
            this.Controls.Add(this.Password_label);
            this.Controls.Add(this.UserName_label);
            this.Controls.Add(this.ServerAddress_label);
            this.Controls.Add(this.whichGame_label);
            this.Controls.Add(this.showPassword_checkBox);
            this.Controls.Add(this.Password_textBox);
            this.Controls.Add(this.Username_textBox);
            this.Controls.Add(this.ServerAddress_textBox);
            this.Controls.Add(this.SelectGame_comboBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddServer_Form";
            this.Text = "Server";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox SelectGame_comboBox;
        private System.Windows.Forms.TextBox ServerAddress_textBox;
        private System.Windows.Forms.TextBox Username_textBox;
        private System.Windows.Forms.TextBox Password_textBox;
        private System.Windows.Forms.CheckBox showPassword_checkBox;
        private System.Windows.Forms.Label whichGame_label;
        private System.Windows.Forms.Label ServerAddress_label;
        private System.Windows.Forms.Label UserName_label;
        private System.Windows.Forms.Label Password_label;
        private System.Windows.Forms.Button Save_button;
        private System.Windows.Forms.Label ServerDescription_label;
        private System.Windows.Forms.TextBox ServerDescription_textBox;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Label label1;
    }
}
