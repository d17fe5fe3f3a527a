using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ixvidor_CRM_Extension
{
    /// <summary>
    /// Configurationclass - responsible for holding the CRM-AddIn´s settings.
    /// </summary>
    [Serializable]
    public class Configuration : ISerializable
    {
        /// <summary>
        /// Entries are compared exactly and case-sensitively. A sender found here is treated as
        /// outgoing mail when archive files are named.
        /// </summary>
        public List<string> OwnAddresses { get; set; }
        public bool AskWhenSaving { get; set; }
        public string Folder1 { get; set; }
        public string Folder1Name { get; set; }
        public string Folder2 { get; set; }
        public string Folder2Name { get; set; }
        public string Folder3 { get; set; }
        public string Folder3Name { get; set; }
        public string Folder4 { get; set; }
        public string Folder4Name { get; set; }
        public string Folder5 { get; set; }
        public string Folder5Name { get; set; }
        public int ActiveFolder { get; set; }

        /// <summary>
        /// Returns the Path of the current Dossier
        /// </summary>
        /// <returns>The path of the choosen Dossier</returns>
        public string GetCurrentFolder()
        {
            // Only 1 to 5 map to a folder; 0 or any other value returns null.
            switch (ActiveFolder)
            {
                case 1:
                    return Folder1;
                case 2:
                    return Folder2;
                case 3:
                    return Folder3;
                case 4:
                    return Folder4;
                case 5:
                    return Folder5;
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// The default Constructor.
        /// </summary>
        public Configuration()
        {
            OwnAddresses = new List<string>();
        }


        public DateTime LastChange { get; set; }


        /// <summary>
        /// FileMode.Create truncates an existing file. Errors are shown to the user and reported as
        /// false instead of being thrown.
        /// </summary>
        public bool SaveConfig(String path)
        {
            try
            {
                Stream stream = File.Open(path, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();

                bf.Serialize(stream, this);
                stream.Close();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns null both when the file is missing and when it cannot be read, and callers treat
        /// null as not configured.
        /// </summary>
        public static Configuration LoadConfig(String path)
        {
            if (File.Exists(path))
            {
                try
                {
                    Configuration c;

                    // Read at once, so a file that fails to load is not left open to block the next
                    // save.
                    Stream stream = new MemoryStream(File.ReadAllBytes(path));
                    BinaryFormatter bf = new BinaryFormatter();
                    // Set before Deserialize so that every type name in the file goes through
                    // ConfigurationBinder.
                    bf.Binder = new ConfigurationBinder();

                    c = (Configuration)bf.Deserialize(stream);
                    stream.Close();
                    return c;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return null;
                }
            }
            else
                return null;
        }


        /// <summary>
        /// Only these nine values are written, so the FolderNName properties come back null after a
        /// save and load. Keys must match the deserialization constructor, or files
        /// written earlier fail to load; only Folder5 may be missing, as files saved before slot 5
        /// was stored lack it.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Folder1", Folder1);
            info.AddValue("Folder2", Folder2);
            info.AddValue("Folder3", Folder3);
            info.AddValue("Folder4", Folder4);
            info.AddValue("Folder5", Folder5);
            info.AddValue("AskWhenSaving", AskWhenSaving);
            info.AddValue("OwnAddresses", OwnAddresses);
            info.AddValue("ActiveFolder", ActiveFolder);
            info.AddValue("LastChange", LastChange);
        }

        /// <summary>
        /// A key other than Folder5 missing from the file throws SerializationException, which
        /// LoadConfig turns into null.
        /// </summary>
        public Configuration(SerializationInfo info, StreamingContext context)
        {
            Folder1 = info.GetString("Folder1");
            Folder2 = info.GetString("Folder2");
            Folder3 = info.GetString("Folder3");
            Folder4 = info.GetString("Folder4");
            // Files saved before slot 5 was stored have no Folder5 key; slot 5 stays empty then.
            foreach (SerializationEntry entry in info)
                if (entry.Name == "Folder5") Folder5 = (string)entry.Value;
            AskWhenSaving = info.GetBoolean("AskWhenSaving");
            OwnAddresses = (List<String>)info.GetValue("OwnAddresses", typeof(List<String>));
            ActiveFolder = info.GetInt32("ActiveFolder");
            LastChange = info.GetDateTime("LastChange");
        }

        /// <summary>
        /// Restricts deserialization to the types a configuration file contains.
        /// </summary>
        private sealed class ConfigurationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Configuration).FullName)
                    return typeof(Configuration);
                // The prefix match accepts List<string> whatever version the assembly part names.
                // Any other type makes the whole load fail.
                if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[System.String,"))
                    return typeof(List<string>);
                throw new SerializationException("Unexpected type in configuration file: " + typeName);
            }
        }
    };
}
