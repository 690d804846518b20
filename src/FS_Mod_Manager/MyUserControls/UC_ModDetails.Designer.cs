namespace FS_Mod_Manager.MyUserControls
{
    partial class UC_ModDetails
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.StoreItem_pictureBox = new System.Windows.Forms.PictureBox();
            this.Brand_label = new System.Windows.Forms.Label();
            this.Price_label = new System.Windows.Forms.Label();
            this.DailyUpkeep_label = new System.Windows.Forms.Label();
            this.PowerNeeded_label = new System.Windows.Forms.Label();
            this.Category_label = new System.Windows.Forms.Label();
            this.FillTypes_label = new System.Windows.Forms.Label();
            this.AttachTo_label = new System.Windows.Forms.Label();
            this.Brand_Value_label = new System.Windows.Forms.Label();
            this.Price_Value_label = new System.Windows.Forms.Label();
            this.DailyUpkeep_Value_label = new System.Windows.Forms.Label();
            this.PowerNeeded_Value_label = new System.Windows.Forms.Label();
            this.Category_Value_label = new System.Windows.Forms.Label();
            this.FillTypes_Value_label = new System.Windows.Forms.Label();
            this.AttachTo_Value_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.StoreItem_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // StoreItem_pictureBox
            // 
            this.StoreItem_pictureBox.Location = new System.Drawing.Point(3, 3);
            this.StoreItem_pictureBox.Name = "StoreItem_pictureBox";
            this.StoreItem_pictureBox.Size = new System.Drawing.Size(128, 128);
            this.StoreItem_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.StoreItem_pictureBox.TabIndex = 0;
            this.StoreItem_pictureBox.TabStop = false;
            // 
            // Brand_label
            // 
            this.Brand_label.AutoSize = true;
            this.Brand_label.Location = new System.Drawing.Point(137, 3);
            this.Brand_label.Name = "Brand_label";
            this.Brand_label.Size = new System.Drawing.Size(100, 13);
            this.Brand_label.TabIndex = 1;
            this.Brand_label.Text = "Marke";
            // 
            // Brand_Value_label
            // 
            this.Brand_Value_label.AutoEllipsis = true;
            this.Brand_Value_label.Location = new System.Drawing.Point(240, 3);
            this.Brand_Value_label.Name = "Brand_Value_label";
            this.Brand_Value_label.Size = new System.Drawing.Size(220, 13);
            this.Brand_Value_label.TabIndex = 2;
            // 
            // Price_label
            // 
            this.Price_label.AutoSize = true;
            this.Price_label.Location = new System.Drawing.Point(137, 21);
            this.Price_label.Name = "Price_label";
            this.Price_label.Size = new System.Drawing.Size(100, 13);
            this.Price_label.TabIndex = 3;
            this.Price_label.Text = "Kaufpreis";
            // 
            // Price_Value_label
            // 
            this.Price_Value_label.AutoEllipsis = true;
            this.Price_Value_label.Location = new System.Drawing.Point(240, 21);
            this.Price_Value_label.Name = "Price_Value_label";
            this.Price_Value_label.Size = new System.Drawing.Size(220, 13);
            this.Price_Value_label.TabIndex = 4;
            // 
            // DailyUpkeep_label
            // 
            this.DailyUpkeep_label.AutoSize = true;
            this.DailyUpkeep_label.Location = new System.Drawing.Point(137, 39);
            this.DailyUpkeep_label.Name = "DailyUpkeep_label";
            this.DailyUpkeep_label.Size = new System.Drawing.Size(100, 13);
            this.DailyUpkeep_label.TabIndex = 5;
            this.DailyUpkeep_label.Text = "Unterhalt / Tag";
            // 
            // DailyUpkeep_Value_label
            // 
            this.DailyUpkeep_Value_label.AutoEllipsis = true;
            this.DailyUpkeep_Value_label.Location = new System.Drawing.Point(240, 39);
            this.DailyUpkeep_Value_label.Name = "DailyUpkeep_Value_label";
            this.DailyUpkeep_Value_label.Size = new System.Drawing.Size(220, 13);
            this.DailyUpkeep_Value_label.TabIndex = 6;
            // 
            // PowerNeeded_label
            // 
            this.PowerNeeded_label.AutoSize = true;
            this.PowerNeeded_label.Location = new System.Drawing.Point(137, 57);
            this.PowerNeeded_label.Name = "PowerNeeded_label";
            this.PowerNeeded_label.Size = new System.Drawing.Size(100, 13);
            this.PowerNeeded_label.TabIndex = 7;
            this.PowerNeeded_label.Text = "Mindestleistung";
            // 
            // PowerNeeded_Value_label
            // 
            this.PowerNeeded_Value_label.AutoEllipsis = true;
            this.PowerNeeded_Value_label.Location = new System.Drawing.Point(240, 57);
            this.PowerNeeded_Value_label.Name = "PowerNeeded_Value_label";
            this.PowerNeeded_Value_label.Size = new System.Drawing.Size(220, 13);
            this.PowerNeeded_Value_label.TabIndex = 8;
            // 
            // Category_label
            // 
            this.Category_label.AutoSize = true;
            this.Category_label.Location = new System.Drawing.Point(137, 75);
            this.Category_label.Name = "Category_label";
            this.Category_label.Size = new System.Drawing.Size(100, 13);
            this.Category_label.TabIndex = 9;
            this.Category_label.Text = "Kategorie";
            // 
            // Category_Value_label
            // 
            this.Category_Value_label.AutoEllipsis = true;
            this.Category_Value_label.Location = new System.Drawing.Point(240, 75);
            this.Category_Value_label.Name = "Category_Value_label";
            this.Category_Value_label.Size = new System.Drawing.Size(220, 13);
            this.Category_Value_label.TabIndex = 10;
            // 
            // FillTypes_label
            // 
            this.FillTypes_label.AutoSize = true;
            this.FillTypes_label.Location = new System.Drawing.Point(137, 93);
            this.FillTypes_label.Name = "FillTypes_label";
            this.FillTypes_label.Size = new System.Drawing.Size(100, 13);
            this.FillTypes_label.TabIndex = 11;
            this.FillTypes_label.Text = "Aufgabengebiet";
            // 
            // FillTypes_Value_label
            // 
            this.FillTypes_Value_label.AutoEllipsis = true;
            this.FillTypes_Value_label.Location = new System.Drawing.Point(240, 93);
            this.FillTypes_Value_label.Name = "FillTypes_Value_label";
            this.FillTypes_Value_label.Size = new System.Drawing.Size(220, 13);
            this.FillTypes_Value_label.TabIndex = 12;
            // 
            // AttachTo_label
            // 
            this.AttachTo_label.AutoSize = true;
            this.AttachTo_label.Location = new System.Drawing.Point(137, 111);
            this.AttachTo_label.Name = "AttachTo_label";
            this.AttachTo_label.Size = new System.Drawing.Size(100, 13);
            this.AttachTo_label.TabIndex = 13;
            this.AttachTo_label.Text = "Verbaubar an";
            // 
            // AttachTo_Value_label
            // 
            this.AttachTo_Value_label.AutoEllipsis = true;
            this.AttachTo_Value_label.Location = new System.Drawing.Point(240, 111);
            this.AttachTo_Value_label.Name = "AttachTo_Value_label";
            this.AttachTo_Value_label.Size = new System.Drawing.Size(220, 13);
            this.AttachTo_Value_label.TabIndex = 14;
            // 
            // UC_ModDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.AttachTo_Value_label);
            this.Controls.Add(this.FillTypes_Value_label);
            this.Controls.Add(this.Category_Value_label);
            this.Controls.Add(this.PowerNeeded_Value_label);
            this.Controls.Add(this.DailyUpkeep_Value_label);
            this.Controls.Add(this.Price_Value_label);
            this.Controls.Add(this.Brand_Value_label);
            this.Controls.Add(this.AttachTo_label);
            this.Controls.Add(this.FillTypes_label);
            this.Controls.Add(this.Category_label);
            this.Controls.Add(this.PowerNeeded_label);
            this.Controls.Add(this.DailyUpkeep_label);
            this.Controls.Add(this.Price_label);
            this.Controls.Add(this.Brand_label);
            this.Controls.Add(this.StoreItem_pictureBox);
            this.Name = "UC_ModDetails";
            this.Size = new System.Drawing.Size(465, 135);
            ((System.ComponentModel.ISupportInitialize)(this.StoreItem_pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox StoreItem_pictureBox;
        private System.Windows.Forms.Label Brand_label;
        private System.Windows.Forms.Label Price_label;
        private System.Windows.Forms.Label DailyUpkeep_label;
        private System.Windows.Forms.Label PowerNeeded_label;
        private System.Windows.Forms.Label Category_label;
        private System.Windows.Forms.Label FillTypes_label;
        private System.Windows.Forms.Label AttachTo_label;
        private System.Windows.Forms.Label Brand_Value_label;
        private System.Windows.Forms.Label Price_Value_label;
        private System.Windows.Forms.Label DailyUpkeep_Value_label;
        private System.Windows.Forms.Label PowerNeeded_Value_label;
        private System.Windows.Forms.Label Category_Value_label;
        private System.Windows.Forms.Label FillTypes_Value_label;
        private System.Windows.Forms.Label AttachTo_Value_label;
    }
}
