using System.Windows.Forms;

namespace ixvidor_CRM_Extension.Dialogs
{
    /// <summary>
    /// Lets the user pick one of the configured dossier folders for a single archive run; the
    /// configuration itself is not changed.
    /// </summary>
    public partial class ChooseDirectoryDialog : Form
    {
        public ChooseDirectoryDialog(Configuration configuration)
        {
            InitializeComponent();

            // Folders without a path are not offered.
            foreach (string sFolder in new[] { configuration.Folder1, configuration.Folder2, configuration.Folder3, configuration.Folder4, configuration.Folder5 })
            {
                if (!string.IsNullOrEmpty(sFolder))
                {
                    directoryListBox.Items.Add(sFolder);
                }
            }

            // The active folder is preselected, so OK alone keeps it.
            string sActive = configuration.GetCurrentFolder();
            if (!string.IsNullOrEmpty(sActive))
            {
                directoryListBox.SelectedItem = sActive;
            }
        }

        /// <summary>
        /// The folder chosen in the list, or null when none is selected.
        /// </summary>
        public string GetSelectedPath()
        {
            return directoryListBox.SelectedItem as string;
        }
    }
}
