namespace ixvidor_CRM_Extension
{
    partial class GALTAFENRibbon
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.galtafenTab = this.Factory.CreateRibbonTab();
            this.galtafenArchivateGroup = this.Factory.CreateRibbonGroup();
            this.buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            this.galtafenArchivateButton = this.Factory.CreateRibbonButton();
            this.galtafenArchivateWithAttachmentButton = this.Factory.CreateRibbonButton();
            this.galtafenSetupGroup = this.Factory.CreateRibbonGroup();
            this.galtafenSetupButton = this.Factory.CreateRibbonButton();
            // 
            // galtafenTab
            // 
            this.galtafenTab.Groups.Add(this.galtafenArchivateGroup);
            this.galtafenTab.Groups.Add(this.galtafenSetupGroup);
            this.galtafenTab.Label = "GALTAFEN";
            // 
            // galtafenArchivateGroup
            // 
            this.galtafenArchivateGroup.Items.Add(this.buttonGroup1);
            this.galtafenArchivateGroup.Label = "Archivieren";
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.galtafenArchivateButton);
            this.buttonGroup1.Items.Add(this.galtafenArchivateWithAttachmentButton);
            // 
            // galtafenArchivateButton
            // 
            this.galtafenArchivateButton.Label = "Archivieren";
            this.galtafenArchivateButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galtafenArchivateButton_Click);
            // 
            // galtafenArchivateWithAttachmentButton
            // 
            this.galtafenArchivateWithAttachmentButton.Label = "Archivieren mit Anhängen";
            this.galtafenArchivateWithAttachmentButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galtafenArchivateWithAttachmentButton_Click);
            // 
            // galtafenSetupGroup
            // 
            this.galtafenSetupGroup.Items.Add(this.galtafenSetupButton);
            this.galtafenSetupGroup.Label = "Einstellungen";
            // 
            // galtafenSetupButton
            // 
            this.galtafenSetupButton.Label = "Einstellungen";
            this.galtafenSetupButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galtafenSetupButton_Click);
            // 
            // GALTAFENRibbon
            // 
            this.RibbonType = "Microsoft.Outlook.Explorer";
            this.Tabs.Add(this.galtafenTab);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.GALTAFENRibbon_Load);
        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab galtafenTab;
    }
}
