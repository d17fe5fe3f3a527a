/*
 * Adds a ribbon with two archive buttons and a setup button to Outlook. Both archive handlers pass
 * the active explorer's current selection to AddinHelper.ArchiveMail and differ only in the flag,
 * which is true for the with-attachment button. The setup button opens SetupForm modally, and the
 * settings it saves are loaded again the next time the form opens.
 */
using Microsoft.Office.Tools.Ribbon;

using OLI = Microsoft.Office.Interop.Outlook;

using ixvidor_CRM_Extension.Properties;
using ixvidor_CRM_Extension.Dialogs;

namespace ixvidor_CRM_Extension
{
    public partial class GALTAFENRibbon : RibbonBase
    {
        private System.ComponentModel.IContainer components;
        internal RibbonGroup galtafenArchivateGroup;
        internal RibbonButtonGroup buttonGroup1;
        internal RibbonButton galtafenArchivateButton;
        internal RibbonButton galtafenArchivateWithAttachmentButton;
        internal RibbonGroup galtafenSetupGroup;
        internal RibbonButton galtafenSetupButton;

        /// <summary>
        /// The base constructor takes the ribbon factory from Globals.Factory, so that must be set
        /// before this ribbon is created.
        /// </summary>
        public GALTAFENRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GALTAFENRibbon_Load(object sender, RibbonUIEventArgs e)
        {
        }

        private void galtafenSetupButton_Click(object sender, RibbonControlEventArgs e)
        {
            // ShowDialog blocks until the form closes. A form shown modally is only hidden on
            // close, so using disposes it afterwards.
            using (var Form = new SetupForm())
            {
                Form.ShowDialog();
            }
        }

        private void galtafenArchivateButton_Click(object sender, RibbonControlEventArgs e)
        {
            AddinHelper.ArchiveMail(false, Globals.ThisAddIn.Application.ActiveExplorer().Selection);
        }

        private void galtafenArchivateWithAttachmentButton_Click(object sender, RibbonControlEventArgs e)
        {
            AddinHelper.ArchiveMail(true, Globals.ThisAddIn.Application.ActiveExplorer().Selection);
        }
    }
}
