namespace XmlToGDFF.Views
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.InstructionsLabel = new System.Windows.Forms.Label();
            this.TransDefLabel = new System.Windows.Forms.Label();
            this.TransDefsCombo = new System.Windows.Forms.ComboBox();
            this.UsedSalaryLookupLabel = new System.Windows.Forms.Label();
            this.UsedSalaryLookupTB = new System.Windows.Forms.TextBox();
            this.SourceFileLabel = new System.Windows.Forms.Label();
            this.SourceFileTB = new System.Windows.Forms.TextBox();
            this.PickSourceFileBtn = new System.Windows.Forms.Button();
            this.DestFileLabel = new System.Windows.Forms.Label();
            this.DestFileTB = new System.Windows.Forms.TextBox();
            this.TransformBtn = new System.Windows.Forms.Button();
            this.MainMnu = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportSettingsFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenSettingsFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseAppMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSalaryLookupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Statusbar = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.VMBS = new System.Windows.Forms.BindingSource(this.components);
            this.SourceFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ImportSettingsDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainMnu.SuspendLayout();
            this.Statusbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VMBS)).BeginInit();
            this.SuspendLayout();
            // 
            // InstructionsLabel
            // 
            this.InstructionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InstructionsLabel.AutoSize = true;
            this.InstructionsLabel.Location = new System.Drawing.Point(12, 34);
            this.InstructionsLabel.Name = "InstructionsLabel";
            this.InstructionsLabel.Size = new System.Drawing.Size(361, 45);
            this.InstructionsLabel.TabIndex = 0;
            this.InstructionsLabel.Text = "1. Välj den transformationsdefinition du vill använda.\r\n2. Tryck på knappen \"Välj\" för att plocka den fil som ska omvandlas.\r\n3. Tryck på \"Omvandla\" för att skapa den nya filen.";
            // 
            // TransDefLabel
            // 
            this.TransDefLabel.AutoSize = true;
            this.TransDefLabel.Location = new System.Drawing.Point(12, 103);
            this.TransDefLabel.Name = "TransDefLabel";
            this.TransDefLabel.Size = new System.Drawing.Size(143, 15);
            this.TransDefLabel.TabIndex = 1;
            this.TransDefLabel.Text = "&Transformationsdefinition";
            // 
            // TransDefsCombo
            // 
            this.TransDefsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransDefsCombo.FormattingEnabled = true;
            this.TransDefsCombo.Location = new System.Drawing.Point(15, 121);
            this.TransDefsCombo.Name = "TransDefsCombo";
            this.TransDefsCombo.Size = new System.Drawing.Size(250, 23);
            this.TransDefsCombo.TabIndex = 2;
            // 
            // UsedSalaryLookupLabel
            // 
            this.UsedSalaryLookupLabel.AutoSize = true;
            this.UsedSalaryLookupLabel.Location = new System.Drawing.Point(12, 151);
            this.UsedSalaryLookupLabel.Name = "UsedSalaryLookupLabel";
            this.UsedSalaryLookupLabel.Size = new System.Drawing.Size(154, 15);
            this.UsedSalaryLookupLabel.TabIndex = 3;
            this.UsedSalaryLookupLabel.Text = "IBAN-uppslag som används";
            // 
            // UsedSalaryLookupTB
            // 
            this.UsedSalaryLookupTB.Location = new System.Drawing.Point(15, 169);
            this.UsedSalaryLookupTB.Name = "UsedSalaryLookupTB";
            this.UsedSalaryLookupTB.ReadOnly = true;
            this.UsedSalaryLookupTB.Size = new System.Drawing.Size(175, 23);
            this.UsedSalaryLookupTB.TabIndex = 4;
            // 
            // SourceFileLabel
            // 
            this.SourceFileLabel.AutoSize = true;
            this.SourceFileLabel.Location = new System.Drawing.Point(12, 199);
            this.SourceFileLabel.Name = "SourceFileLabel";
            this.SourceFileLabel.Size = new System.Drawing.Size(92, 15);
            this.SourceFileLabel.TabIndex = 5;
            this.SourceFileLabel.Text = "Fil att omvandla";
            // 
            // SourceFileTB
            // 
            this.SourceFileTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SourceFileTB.Location = new System.Drawing.Point(15, 217);
            this.SourceFileTB.Name = "SourceFileTB";
            this.SourceFileTB.Size = new System.Drawing.Size(470, 23);
            this.SourceFileTB.TabIndex = 6;
            // 
            // PickSourceFileBtn
            // 
            this.PickSourceFileBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PickSourceFileBtn.Location = new System.Drawing.Point(497, 216);
            this.PickSourceFileBtn.Name = "PickSourceFileBtn";
            this.PickSourceFileBtn.Size = new System.Drawing.Size(75, 23);
            this.PickSourceFileBtn.TabIndex = 7;
            this.PickSourceFileBtn.Text = "&Välj";
            this.PickSourceFileBtn.UseVisualStyleBackColor = true;
            this.PickSourceFileBtn.Click += new System.EventHandler(this.PickSourceFileBtn_Click);
            // 
            // DestFileLabel
            // 
            this.DestFileLabel.AutoSize = true;
            this.DestFileLabel.Location = new System.Drawing.Point(12, 247);
            this.DestFileLabel.Name = "DestFileLabel";
            this.DestFileLabel.Size = new System.Drawing.Size(131, 15);
            this.DestFileLabel.TabIndex = 8;
            this.DestFileLabel.Text = "Fil som kommer skapas";
            // 
            // DestFileTB
            // 
            this.DestFileTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestFileTB.Location = new System.Drawing.Point(15, 265);
            this.DestFileTB.Name = "DestFileTB";
            this.DestFileTB.Size = new System.Drawing.Size(470, 23);
            this.DestFileTB.TabIndex = 9;
            // 
            // TransformBtn
            // 
            this.TransformBtn.BackColor = System.Drawing.Color.ForestGreen;
            this.TransformBtn.Location = new System.Drawing.Point(23, 302);
            this.TransformBtn.Name = "TransformBtn";
            this.TransformBtn.Size = new System.Drawing.Size(90, 40);
            this.TransformBtn.TabIndex = 10;
            this.TransformBtn.Text = "&Omvandla";
            this.TransformBtn.UseVisualStyleBackColor = false;
            this.TransformBtn.Click += new System.EventHandler(this.TransformBtn_Click);
            // 
            // MainMnu
            // 
            this.MainMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.EditMenuItem});
            this.MainMnu.Location = new System.Drawing.Point(0, 0);
            this.MainMnu.Name = "MainMnu";
            this.MainMnu.Size = new System.Drawing.Size(584, 24);
            this.MainMnu.TabIndex = 11;
            this.MainMnu.Text = "Meny";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportSettingsFileMenuItem,
            this.OpenSettingsFolderMenuItem,
            this.toolStripSeparator1,
            this.CloseAppMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(46, 20);
            this.FileMenuItem.Text = "&Arkiv";
            // 
            // ImportSettingsFileMenuItem
            // 
            this.ImportSettingsFileMenuItem.Name = "ImportSettingsFileMenuItem";
            this.ImportSettingsFileMenuItem.Size = new System.Drawing.Size(217, 22);
            this.ImportSettingsFileMenuItem.Text = "&Importera inställningsfiler";
            this.ImportSettingsFileMenuItem.Click += new System.EventHandler(this.ImportSettingsFileMenuItem_Click);
            // 
            // OpenSettingsFolderMenuItem
            // 
            this.OpenSettingsFolderMenuItem.Name = "OpenSettingsFolderMenuItem";
            this.OpenSettingsFolderMenuItem.Size = new System.Drawing.Size(217, 22);
            this.OpenSettingsFolderMenuItem.Text = "Öppna inställningsmappen";
            this.OpenSettingsFolderMenuItem.Click += new System.EventHandler(this.OpenSettingsFolderMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
            // 
            // CloseAppMenuItem
            // 
            this.CloseAppMenuItem.Name = "CloseAppMenuItem";
            this.CloseAppMenuItem.Size = new System.Drawing.Size(217, 22);
            this.CloseAppMenuItem.Text = "&Avsluta";
            this.CloseAppMenuItem.Click += new System.EventHandler(this.CloseAppMenuItem_Click);
            // 
            // EditMenuItem
            // 
            this.EditMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditSalaryLookupMenuItem});
            this.EditMenuItem.Name = "EditMenuItem";
            this.EditMenuItem.Size = new System.Drawing.Size(65, 20);
            this.EditMenuItem.Text = "&Redigera";
            // 
            // EditSalaryLookupMenuItem
            // 
            this.EditSalaryLookupMenuItem.Name = "EditSalaryLookupMenuItem";
            this.EditSalaryLookupMenuItem.Size = new System.Drawing.Size(148, 22);
            this.EditSalaryLookupMenuItem.Text = "IBAN-uppslag";
            this.EditSalaryLookupMenuItem.Click += new System.EventHandler(this.EditSalaryLookupMenuItem_Click);
            // 
            // Statusbar
            // 
            this.Statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.Statusbar.Location = new System.Drawing.Point(0, 389);
            this.Statusbar.Name = "Statusbar";
            this.Statusbar.Size = new System.Drawing.Size(584, 22);
            this.Statusbar.TabIndex = 12;
            this.Statusbar.Text = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(569, 17);
            this.StatusLabel.Spring = true;
            // 
            // SourceFileDialog
            // 
            this.SourceFileDialog.DefaultExt = "xml";
            this.SourceFileDialog.Filter = "Bankfiler i Xml-format (*.xml)|*.xml|Alla filer (*.*)|*.*";
            this.SourceFileDialog.Title = "Välj bankfil att omvandla";
            // 
            // ImportSettingsDialog
            // 
            this.ImportSettingsDialog.Filter = "Inställningsfiler (*.gdfftransdef, *.config)|*.gdfftransdef;*.config";
            this.ImportSettingsDialog.Multiselect = true;
            this.ImportSettingsDialog.Title = "Välj inställningar att importera";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.Statusbar);
            this.Controls.Add(this.TransformBtn);
            this.Controls.Add(this.DestFileTB);
            this.Controls.Add(this.DestFileLabel);
            this.Controls.Add(this.PickSourceFileBtn);
            this.Controls.Add(this.SourceFileTB);
            this.Controls.Add(this.SourceFileLabel);
            this.Controls.Add(this.UsedSalaryLookupTB);
            this.Controls.Add(this.UsedSalaryLookupLabel);
            this.Controls.Add(this.TransDefsCombo);
            this.Controls.Add(this.TransDefLabel);
            this.Controls.Add(this.InstructionsLabel);
            this.Controls.Add(this.MainMnu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMnu;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainForm";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainMnu.ResumeLayout(false);
            this.MainMnu.PerformLayout();
            this.Statusbar.ResumeLayout(false);
            this.Statusbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VMBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label InstructionsLabel;
        private System.Windows.Forms.Label TransDefLabel;
        private System.Windows.Forms.ComboBox TransDefsCombo;
        private System.Windows.Forms.Label UsedSalaryLookupLabel;
        private System.Windows.Forms.TextBox UsedSalaryLookupTB;
        private System.Windows.Forms.Label SourceFileLabel;
        private System.Windows.Forms.TextBox SourceFileTB;
        private System.Windows.Forms.Button PickSourceFileBtn;
        private System.Windows.Forms.Label DestFileLabel;
        private System.Windows.Forms.TextBox DestFileTB;
        private System.Windows.Forms.Button TransformBtn;
        private System.Windows.Forms.MenuStrip MainMnu;
        private System.Windows.Forms.StatusStrip Statusbar;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseAppMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditSalaryLookupMenuItem;
        private System.Windows.Forms.BindingSource VMBS;
        private System.Windows.Forms.OpenFileDialog SourceFileDialog;
        private System.Windows.Forms.ToolStripMenuItem ImportSettingsFileMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.OpenFileDialog ImportSettingsDialog;
        private System.Windows.Forms.ToolStripMenuItem OpenSettingsFolderMenuItem;
    }
}
