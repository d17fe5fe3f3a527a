/*
 * Lets the user edit the add-in's settings: five data folder slots with one active choice, a list
 * of own sender addresses, and an ask-on-save flag. The constructor loads a Configuration from
 * Globals.ConfigFile and copies it into the controls. The controls then hold every edit until the
 * save handler writes all values back into that same object and saves it to the same file. Between
 * load and save, folder paths live only in the radio button texts, so the choose-folder handler
 * and the save handler communicate through those texts. Sender addresses can be typed in or
 * collected from a mail folder's items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ixvidor_CRM_Extension.Properties;
using System.Windows.Forms;
using System.IO;
using OLI = Microsoft.Office.Interop.Outlook;

namespace ixvidor_CRM_Extension.Dialogs
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Loaded once in the constructor and written back only in saveSettingsButton_Click. Cancel
        /// closes without saving, so any edits in the controls are dropped.
        /// </summary>
        private Configuration configuration;

        public SetupForm()
        {
            // Must run first, since the steps below set properties on controls that are created
            // here.
            InitializeComponent();

            // LoadConfig gives null with no config file yet, or one that cannot be read; defaults
            // are used then, so the dialog still opens.
            configuration = Configuration.LoadConfig(Globals.ConfigFile) ?? new Configuration();

            // Both initializers read configuration, so they must follow the load.
            InitializeActiveFolder();
            InitializeFolderLabels();

            foreach (string sItem in configuration.OwnAddresses)
            {
                ownAddressesListBox.Items.Add(sItem);
            }

            askWhenSavingCheckBox.Checked = configuration.AskWhenSaving;
        }

        /// <summary>
        /// A null or empty path shows the resource placeholder text; a set path is shown as it
        /// stands.
        /// </summary>
        private void InitializeFolderLabels()
        {
            dataFolder1RadioButton.Text = GetFolderTextReverse(configuration.Folder1);
            dataFolder2RadioButton.Text = GetFolderTextReverse(configuration.Folder2);
            dataFolder3RadioButton.Text = GetFolderTextReverse(configuration.Folder3);
            dataFolder4RadioButton.Text = GetFolderTextReverse(configuration.Folder4);
            dataFolder5RadioButton.Text = GetFolderTextReverse(configuration.Folder5);
        }

        /// <summary>
        /// Shared by all five choose buttons. Each button's Tag ("1" to "5") picks the radio button
        /// that receives the path, and a sender that is not a Button or carries any other tag does
        /// nothing.
        /// </summary>
        private void chooseFolderClick(object sender, EventArgs e)
        {
            Button ButtonClicked = sender as Button;

            if (ButtonClicked != null)
            {
                string sTag = ButtonClicked.Tag as string;

                switch (sTag)
                {
                    case "1":
                        ShowFolderChooser(dataFolder1RadioButton);
                        break;
                    case "2":
                        ShowFolderChooser(dataFolder2RadioButton);
                        break;
                    case "3":
                        ShowFolderChooser(dataFolder3RadioButton);
                        break;
                    case "4":
                        ShowFolderChooser(dataFolder4RadioButton);
                        break;
                    case "5":
                        ShowFolderChooser(dataFolder5RadioButton);
                        break;
                }
            }
        }

        /// <summary>
        /// Asks for a folder and keeps it only if the current user may create files there. The
        /// radio button's text then becomes the path, which save later reads back. Choosing a
        /// folder does not check the radio button. Denied rights show an error box and leave the
        /// text unchanged; both failure paths return Success false with an ErrorString.
        /// </summary>
        private ChoosenFolder ShowFolderChooser(RadioButton radioButton)
        {
            var Browser = new FolderBrowserDialog();

            if (Browser.ShowDialog() == DialogResult.OK)
            {
                DirectoryInfo SelectedPath = new DirectoryInfo(Browser.SelectedPath);
                UserAccessRights Rights = new UserAccessRights(SelectedPath.FullName);

                if (Rights.CanCreateFiles)
                {
                    radioButton.Text = Browser.SelectedPath;

                    ChoosenFolder result = new ChoosenFolder();
                    result.Success = true;
                    result.DirectoryInfo = SelectedPath;

                    return result;
                }
                else
                {
                    MessageBox.Show(Resources.SetupInsufficientRights, Resources.ErrorBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    ChoosenFolder result = new ChoosenFolder();
                    result.Success = false;
                    result.DirectoryInfo = null;
                    result.ErrorString = "InsufficientPermissions";

                    return result;
                }
            }
            else
            {
                ChoosenFolder result = new ChoosenFolder();
                result.Success = false;
                result.DirectoryInfo = null;
                result.ErrorString = "Canceled";

                return result;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies every control back into configuration before one SaveConfig call, then closes.
        /// OwnAddresses is replaced by a new list, so the saved list is exactly the list box
        /// content in display order.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            configuration.Folder1 = GetFolderText(dataFolder1RadioButton.Text);
            configuration.Folder2 = GetFolderText(dataFolder2RadioButton.Text);
            configuration.Folder3 = GetFolderText(dataFolder3RadioButton.Text);
            configuration.Folder4 = GetFolderText(dataFolder4RadioButton.Text);
            configuration.Folder5 = GetFolderText(dataFolder5RadioButton.Text);

            // This is 0 when no radio button is checked.
            configuration.ActiveFolder = GetActiveFolder();

            configuration.OwnAddresses = new List<string>();
            foreach (string sItem in ownAddressesListBox.Items)
            {
                configuration.OwnAddresses.Add(sItem);
            }

            configuration.AskWhenSaving = askWhenSavingCheckBox.Checked;

            configuration.SaveConfig(Globals.ConfigFile);

            Close();
        }

        /// <summary>
        /// Text equal to the literal placeholder "Nicht konfiguriert" set in the designer is stored
        /// as an empty string. Any other text, such as a chosen path, is stored as it is.
        /// </summary>
        private string GetFolderText(string text)
        {
            return text == "Nicht konfiguriert" ? string.Empty : text;
        }

        private string GetFolderTextReverse(string text)
        {
            if (string.IsNullOrEmpty(text)) return Resources.NotConfigured;
            return text;
        }

        /// <summary>
        /// Values other than 1 to 5 leave every radio button unchecked, which GetActiveFolder turns
        /// into 0 on save.
        /// </summary>
        private void InitializeActiveFolder()
        {
            if (configuration.ActiveFolder == 1)
            {
                dataFolder1RadioButton.Checked = true;
            }
            else if (configuration.ActiveFolder == 2)
            {
                dataFolder2RadioButton.Checked = true;
            }
            else if (configuration.ActiveFolder == 3)
            {
                dataFolder3RadioButton.Checked = true;
            }
            else if (configuration.ActiveFolder == 4)
            {
                dataFolder4RadioButton.Checked = true;
            }
            else if (configuration.ActiveFolder == 5)
            {
                dataFolder5RadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Returns the 1-based slot of the first checked radio button in slot order, or 0 if none
        /// is checked.
        /// </summary>
        private int GetActiveFolder()
        {
            if (dataFolder1RadioButton.Checked)
            {
                return 1;
            }
            else if (dataFolder2RadioButton.Checked)
            {
                return 2;
            }
            else if (dataFolder3RadioButton.Checked)
            {
                return 3;
            }
            else if (dataFolder4RadioButton.Checked)
            {
                return 4;
            }
            else if (dataFolder5RadioButton.Checked)
            {
                return 5;
            }
            else
            {
                return 0;
            }
        }

        private void analyzeSentElementsButton_Click(object sender, EventArgs e)
        {
            DialogResult Result = MessageBox.Show("Diese Aktion durchsucht den Ordner im nächsten Dialog ausgewählten Ordner nach Absender-Emailadressen, an Hand derer gesendete von  empfangenen Emails unterschieden werden.\nDer Vorgang keine einige Minuten in Anspruch nehmen.\n\nSoll der Vorgang durchgeführt werden?", "PC CADDIE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == DialogResult.Yes)
            {
                // A null result means the picker was closed without a choice. The method returns
                // before the progress bar is shown.
                var Folder = Globals.ThisAddIn.Application.Session.PickFolder() as OLI.MAPIFolder;
                if (Folder == null)
                {
                    return;
                }

                // The item count is read once here, and each loop pass then advances Value by one.
                progressBar.Maximum = Folder.Items.Count;
                progressBar.Visible = true;
                progressBar.Text = 0 + "/" + progressBar.Maximum + " Elemente";
                progressBar.Minimum = 0;
                progressBar.Value = 0;

                foreach (object o in Folder.Items)
                {
                    progressBar.Value += 1;
                    progressBar.Text = progressBar.Value + "/" + progressBar.Maximum + " Elemente";
    
                    // Repaints the bar right away, since the loop runs on the UI thread without
                    // yielding.
                    progressBar.Update();
                    try
                    {
                        if (o is OLI.MailItem)
                        {
                            OLI.MailItem oMailItem = (OLI.MailItem)o;
                            if (ownAddressesListBox.Items.Contains(oMailItem.SenderEmailAddress) == false)
                            {
                                ownAddressesListBox.Items.Add(oMailItem.SenderEmailAddress);
                                ownAddressesListBox.Update();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // This runs after either answer and hides the bar after a scan.
            progressBar.Visible = false;
        }

        private void addAddressButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(newAddressTextBox.Text))
            {
                // The pattern is anchored, so only a text that is an address as a whole is
                // accepted. Duplicates are not checked here.
                if (Regex.IsMatch(newAddressTextBox.Text, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"))
                {
                    ownAddressesListBox.Items.Add(newAddressTextBox.Text);
                }
            }
        }
    }
}
