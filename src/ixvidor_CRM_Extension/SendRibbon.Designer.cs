namespace ixvidor_CRM_Extension
{
    partial class SendRibbon
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.galtafenSendTab = this.Factory.CreateRibbonTab();
            this.galtafenSendRibbonSendGroup = this.Factory.CreateRibbonGroup();
            this.buttonGroup1 = this.Factory.CreateRibbonButtonGroup();
            this.galtafenSendAndArchiveButton = this.Factory.CreateRibbonButton();
            this.galtafenSendAndArchiveAttachmentsButton = this.Factory.CreateRibbonButton();
            // 
            // galtafenSendTab
            // 
            this.galtafenSendTab.Groups.Add(this.galtafenSendRibbonSendGroup);
            this.galtafenSendTab.Label = "GALTAFEN";
            // 
            // galtafenSendRibbonSendGroup
            // 
            this.galtafenSendRibbonSendGroup.Items.Add(this.buttonGroup1);
            this.galtafenSendRibbonSendGroup.Label = "Senden und archivieren";
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.galtafenSendAndArchiveButton);
            this.buttonGroup1.Items.Add(this.galtafenSendAndArchiveAttachmentsButton);
            // 
            // galtafenSendAndArchiveButton
            // 
            this.galtafenSendAndArchiveButton.Label = "Senden und archivieren";
            this.galtafenSendAndArchiveButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galtafenSendAndArchiveButton_Click);
            // 
            // galtafenSendAndArchiveAttachmentsButton
            // 
            this.galtafenSendAndArchiveAttachmentsButton.Label = "Senden und archivieren mit Anhängen";
            this.galtafenSendAndArchiveAttachmentsButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.galtafenSendAndArchiveAttachmentsButton_Click);
            // 
            // SendRibbon
            // 
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.galtafenSendTab);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.SendRibbon_Load);
        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab galtafenSendTab;
    }
}
