/*
 * Plain data holder pairing a success flag with a directory and an error text.
 */
using System.IO;

namespace ixvidor_CRM_Extension.Dialogs
{
    class ChoosenFolder
    {
        public bool Success { get; set; }
        public DirectoryInfo DirectoryInfo { get; set; }
        public string ErrorString { get; set; }
    }
}
