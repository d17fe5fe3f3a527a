namespace ixvidor_CRM_Extension.Dialogs
{
    partial class SetupForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.settingsGroupBox = new System.Windows.Forms.GroupBox();
            this.dataFolder5ChooseFolderButton = new System.Windows.Forms.Button();
            this.dataFolder5RadioButton = new System.Windows.Forms.RadioButton();
            this.dataFolder4ChooseFolderButton = new System.Windows.Forms.Button();
            this.dataFolder4RadioButton = new System.Windows.Forms.RadioButton();
            this.dataFolder3ChooseFolderButton = new System.Windows.Forms.Button();
            this.dataFolder3RadioButton = new System.Windows.Forms.RadioButton();
            this.dataFolder2ChooseFolderButton = new System.Windows.Forms.Button();
            this.dataFolder2RadioButton = new System.Windows.Forms.RadioButton();
            this.dataFolder1ChooseFolderButton = new System.Windows.Forms.Button();
            this.dataFolder1RadioButton = new System.Windows.Forms.RadioButton();
            this.saveSettingsButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.analyzeSentElementsButton = new System.Windows.Forms.Button();
            this.addAddressButton = new System.Windows.Forms.Button();
            this.newAddressTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ownAddressesListBox = new System.Windows.Forms.ListBox();
            this.askWhenSavingCheckBox = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.settingsGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsGroupBox
            // 
            this.settingsGroupBox.Controls.Add(this.dataFolder5ChooseFolderButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder5RadioButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder4ChooseFolderButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder4RadioButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder3ChooseFolderButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder3RadioButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder2ChooseFolderButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder2RadioButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder1ChooseFolderButton);
            this.settingsGroupBox.Controls.Add(this.dataFolder1RadioButton);
            this.settingsGroupBox.Location = new System.Drawing.Point(13, 13);
            this.settingsGroupBox.Name = "settingsGroupBox";
            this.settingsGroupBox.Size = new System.Drawing.Size(417, 198);
            this.settingsGroupBox.TabIndex = 0;
            this.settingsGroupBox.TabStop = false;
            this.settingsGroupBox.Text = "Datenverzeichnisse";
            // 
            // dataFolder5ChooseFolderButton
            // 
            this.dataFolder5ChooseFolderButton.Location = new System.Drawing.Point(284, 158);
            this.dataFolder5ChooseFolderButton.Name = "dataFolder5ChooseFolderButton";
            this.dataFolder5ChooseFolderButton.Size = new System.Drawing.Size(121, 23);
            this.dataFolder5ChooseFolderButton.TabIndex = 9;
            this.dataFolder5ChooseFolderButton.Tag = "5";
            this.dataFolder5ChooseFolderButton.Text = "Verzeichnis wählen";
            this.dataFolder5ChooseFolderButton.UseVisualStyleBackColor = true;
            this.dataFolder5ChooseFolderButton.Click += new System.EventHandler(this.chooseFolderClick);
            // 
            // dataFolder5RadioButton
            // 
            this.dataFolder5RadioButton.AutoSize = true;
            this.dataFolder5RadioButton.Location = new System.Drawing.Point(7, 164);
            this.dataFolder5RadioButton.Name = "dataFolder5RadioButton";
            this.dataFolder5RadioButton.Size = new System.Drawing.Size(105, 17);
            this.dataFolder5RadioButton.TabIndex = 8;
            this.dataFolder5RadioButton.TabStop = true;
            this.dataFolder5RadioButton.Text = "Nicht konfiguriert";
            this.dataFolder5RadioButton.UseVisualStyleBackColor = true;
            // 
            // dataFolder4ChooseFolderButton
            // 
            this.dataFolder4ChooseFolderButton.Location = new System.Drawing.Point(284, 125);
            this.dataFolder4ChooseFolderButton.Name = "dataFolder4ChooseFolderButton";
            this.dataFolder4ChooseFolderButton.Size = new System.Drawing.Size(121, 23);
            this.dataFolder4ChooseFolderButton.TabIndex = 7;
            this.dataFolder4ChooseFolderButton.Tag = "4";
            this.dataFolder4ChooseFolderButton.Text = "Verzeichnis wählen";
            this.dataFolder4ChooseFolderButton.UseVisualStyleBackColor = true;
            this.dataFolder4ChooseFolderButton.Click += new System.EventHandler(this.chooseFolderClick);
            // 
            // dataFolder4RadioButton
            // 
            this.dataFolder4RadioButton.AutoSize = true;
            this.dataFolder4RadioButton.Location = new System.Drawing.Point(7, 131);
            this.dataFolder4RadioButton.Name = "dataFolder4RadioButton";
            this.dataFolder4RadioButton.Size = new System.Drawing.Size(105, 17);
            this.dataFolder4RadioButton.TabIndex = 6;
            this.dataFolder4RadioButton.TabStop = true;
            this.dataFolder4RadioButton.Text = "Nicht konfiguriert";
            this.dataFolder4RadioButton.UseVisualStyleBackColor = true;
            // 
            // dataFolder3ChooseFolderButton
            // 
            this.dataFolder3ChooseFolderButton.Location = new System.Drawing.Point(284, 93);
            this.dataFolder3ChooseFolderButton.Name = "dataFolder3ChooseFolderButton";
            this.dataFolder3ChooseFolderButton.Size = new System.Drawing.Size(121, 23);
            this.dataFolder3ChooseFolderButton.TabIndex = 5;
            this.dataFolder3ChooseFolderButton.Tag = "3";
            this.dataFolder3ChooseFolderButton.Text = "Verzeichnis wählen";
            this.dataFolder3ChooseFolderButton.UseVisualStyleBackColor = true;
            this.dataFolder3ChooseFolderButton.Click += new System.EventHandler(this.chooseFolderClick);
            // 
            // dataFolder3RadioButton
            // 
            this.dataFolder3RadioButton.AutoSize = true;
            this.dataFolder3RadioButton.Location = new System.Drawing.Point(7, 97);
            this.dataFolder3RadioButton.Name = "dataFolder3RadioButton";
            this.dataFolder3RadioButton.Size = new System.Drawing.Size(105, 17);
            this.dataFolder3RadioButton.TabIndex = 4;
            this.dataFolder3RadioButton.TabStop = true;
            this.dataFolder3RadioButton.Text = "Nicht konfiguriert";
            this.dataFolder3RadioButton.UseVisualStyleBackColor = true;
            // 
            // dataFolder2ChooseFolderButton
            // 
            this.dataFolder2ChooseFolderButton.Location = new System.Drawing.Point(284, 61);
            this.dataFolder2ChooseFolderButton.Name = "dataFolder2ChooseFolderButton";
            this.dataFolder2ChooseFolderButton.Size = new System.Drawing.Size(121, 23);
            this.dataFolder2ChooseFolderButton.TabIndex = 3;
            this.dataFolder2ChooseFolderButton.Tag = "2";
            this.dataFolder2ChooseFolderButton.Text = "Verzeichnis wählen";
            this.dataFolder2ChooseFolderButton.UseVisualStyleBackColor = true;
            this.dataFolder2ChooseFolderButton.Click += new System.EventHandler(this.chooseFolderClick);
            // 
            // dataFolder2RadioButton
            // 
            this.dataFolder2RadioButton.AutoSize = true;
            this.dataFolder2RadioButton.Location = new System.Drawing.Point(7, 63);
            this.dataFolder2RadioButton.Name = "dataFolder2RadioButton";
            this.dataFolder2RadioButton.Size = new System.Drawing.Size(105, 17);
            this.dataFolder2RadioButton.TabIndex = 2;
            this.dataFolder2RadioButton.TabStop = true;
            this.dataFolder2RadioButton.Text = "Nicht konfiguriert";
            this.dataFolder2RadioButton.UseVisualStyleBackColor = true;
            // 
            // dataFolder1ChooseFolderButton
            // 
            this.dataFolder1ChooseFolderButton.Location = new System.Drawing.Point(284, 29);
            this.dataFolder1ChooseFolderButton.Name = "dataFolder1ChooseFolderButton";
            this.dataFolder1ChooseFolderButton.Size = new System.Drawing.Size(121, 23);
            this.dataFolder1ChooseFolderButton.TabIndex = 1;
            this.dataFolder1ChooseFolderButton.Tag = "1";
            this.dataFolder1ChooseFolderButton.Text = "Verzeichnis wählen";
            this.dataFolder1ChooseFolderButton.UseVisualStyleBackColor = true;
            this.dataFolder1ChooseFolderButton.Click += new System.EventHandler(this.chooseFolderClick);
            // 
            // dataFolder1RadioButton
            // 
            this.dataFolder1RadioButton.AutoSize = true;
            this.dataFolder1RadioButton.Location = new System.Drawing.Point(7, 30);
            this.dataFolder1RadioButton.Name = "dataFolder1RadioButton";
            this.dataFolder1RadioButton.Size = new System.Drawing.Size(105, 17);
            this.dataFolder1RadioButton.TabIndex = 0;
            this.dataFolder1RadioButton.TabStop = true;
            this.dataFolder1RadioButton.Text = "Nicht konfiguriert";
            this.dataFolder1RadioButton.UseVisualStyleBackColor = true;
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveSettingsButton.Location = new System.Drawing.Point(349, 248);
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(75, 23);
            this.saveSettingsButton.TabIndex = 1;
            this.saveSettingsButton.Text = "Speichern";
            this.saveSettingsButton.UseVisualStyleBackColor = true;
            this.saveSettingsButton.Click += new System.EventHandler(this.saveSettingsButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(268, 248);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbruch";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.analyzeSentElementsButton);
            this.groupBox1.Controls.Add(this.addAddressButton);
            this.groupBox1.Controls.Add(this.newAddressTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ownAddressesListBox);
            this.groupBox1.Location = new System.Drawing.Point(446, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 259);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Absenderadressen";
            // 
            // analyzeSentElementsButton
            // 
            this.analyzeSentElementsButton.Location = new System.Drawing.Point(10, 228);
            this.analyzeSentElementsButton.Name = "analyzeSentElementsButton";
            this.analyzeSentElementsButton.Size = new System.Drawing.Size(201, 23);
            this.analyzeSentElementsButton.TabIndex = 4;
            this.analyzeSentElementsButton.Text = "Gesendete Elemente durchsuchen";
            this.analyzeSentElementsButton.UseVisualStyleBackColor = true;
            this.analyzeSentElementsButton.Click += new System.EventHandler(this.analyzeSentElementsButton_Click);
            // 
            // addAddressButton
            // 
            this.addAddressButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAddressButton.Location = new System.Drawing.Point(290, 227);
            this.addAddressButton.Name = "addAddressButton";
            this.addAddressButton.Size = new System.Drawing.Size(85, 23);
            this.addAddressButton.TabIndex = 3;
            this.addAddressButton.Text = "Hinzufügen";
            this.addAddressButton.UseVisualStyleBackColor = true;
            this.addAddressButton.Click += new System.EventHandler(this.addAddressButton_Click);
            // 
            // newAddressTextBox
            // 
            this.newAddressTextBox.Location = new System.Drawing.Point(10, 202);
            this.newAddressTextBox.Name = "newAddressTextBox";
            this.newAddressTextBox.Size = new System.Drawing.Size(366, 20);
            this.newAddressTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Neue Absenderadresse hinzufügen";
            // 
            // ownAddressesListBox
            // 
            this.ownAddressesListBox.FormattingEnabled = true;
            this.ownAddressesListBox.Location = new System.Drawing.Point(5, 18);
            this.ownAddressesListBox.Name = "ownAddressesListBox";
            this.ownAddressesListBox.Size = new System.Drawing.Size(371, 160);
            this.ownAddressesListBox.TabIndex = 0;
            // 
            // askWhenSavingCheckBox
            // 
            this.askWhenSavingCheckBox.AutoSize = true;
            this.askWhenSavingCheckBox.Location = new System.Drawing.Point(8, 222);
            this.askWhenSavingCheckBox.Name = "askWhenSavingCheckBox";
            this.askWhenSavingCheckBox.Size = new System.Drawing.Size(427, 17);
            this.askWhenSavingCheckBox.TabIndex = 9;
            this.askWhenSavingCheckBox.Text = "Bei jedem Speichervorgang nachfragen, welches Verzeichnis verwendet werden soll.";
            this.askWhenSavingCheckBox.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(8, 247);
            this.progressBar.MaximumSize = new System.Drawing.Size(236, 23);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(236, 23);
            this.progressBar.TabIndex = 10;
            this.progressBar.Visible = false;
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 279);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.askWhenSavingCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveSettingsButton);
            this.Controls.Add(this.settingsGroupBox);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(852, 317);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(852, 317);
            this.Name = "SetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PC Caddie: Einstellungen...";
            this.settingsGroupBox.ResumeLayout(false);
            this.settingsGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox settingsGroupBox;
        private System.Windows.Forms.Button dataFolder5ChooseFolderButton;
        private System.Windows.Forms.RadioButton dataFolder5RadioButton;
        private System.Windows.Forms.Button dataFolder4ChooseFolderButton;
        private System.Windows.Forms.RadioButton dataFolder4RadioButton;
        private System.Windows.Forms.Button dataFolder3ChooseFolderButton;
        private System.Windows.Forms.RadioButton dataFolder3RadioButton;
        private System.Windows.Forms.Button dataFolder2ChooseFolderButton;
        private System.Windows.Forms.RadioButton dataFolder2RadioButton;
        private System.Windows.Forms.Button dataFolder1ChooseFolderButton;
        private System.Windows.Forms.RadioButton dataFolder1RadioButton;
        private System.Windows.Forms.Button saveSettingsButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button analyzeSentElementsButton;
        private System.Windows.Forms.Button addAddressButton;
        private System.Windows.Forms.TextBox newAddressTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox ownAddressesListBox;
        private System.Windows.Forms.CheckBox askWhenSavingCheckBox;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
