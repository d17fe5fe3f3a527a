/*
 * Checks the setup dialog and the stored configuration. It covers adding own addresses, and saving
 * the five folder slots, the active slot, the addresses and the ask flag so that the next dialog
 * shows them. It also covers discarding on cancel, loading a binary-serialized file that lacks the
 * fifth slot, and loading a missing file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ixvidor_CRM_Extension.Dialogs;
using Xunit;

namespace ixvidor_CRM_Extension.Tests
{
    public class SetupTests
    {
        [Fact]
        public void AddAddress_AddsOnlyTextMatchingTheAddressPattern()
        {
            using (var form = new SetupForm())
            {
                form.Show();
                var list = AddIn.Find<ListBox>(form, "ownAddressesListBox");
                var before = list.Items.Count;

                // Neither text is added: the plain words hold no address, and the display-name
                // form with the address in angle brackets is refused as a whole.
                foreach (var text in new[] { "kein Absender", "Max Muster <max@firma.de>" })
                {
                    AddIn.Find<TextBox>(form, "newAddressTextBox").Text = text;
                    AddIn.Find<Button>(form, "addAddressButton").PerformClick();
                }
                Assert.Equal(before, list.Items.Count);

                AddIn.Find<TextBox>(form, "newAddressTextBox").Text = "sekretariat@example.de";
                AddIn.Find<Button>(form, "addAddressButton").PerformClick();
                // A bare address is appended after the entries the list already had.
                Assert.Equal("sekretariat@example.de", list.Items[before]);
            }
        }

        [Fact]
        public void Save_WritesTheSettingsThatTheNextDialogShowsAndCancelDiscards()
        {
            // Removing the file lets the dialog start without a saved configuration, so the values
            // loaded below come only from this save.
            File.Delete(Globals.ConfigFile);
            using (var form = new SetupForm())
            {
                form.Show();
                AddIn.Find<RadioButton>(form, "dataFolder1RadioButton").Text = "/archiv/eins";
                AddIn.Find<RadioButton>(form, "dataFolder2RadioButton").Text = "/archiv/zwei";
                var fifth = AddIn.Find<RadioButton>(form, "dataFolder5RadioButton");
                fifth.Text = "/archiv/fuenf";
                fifth.Checked = true;
                AddIn.Find<TextBox>(form, "newAddressTextBox").Text = "buero@example.org";
                AddIn.Find<Button>(form, "addAddressButton").PerformClick();
                AddIn.Find<CheckBox>(form, "askWhenSavingCheckBox").Checked = true;
                AddIn.Find<Button>(form, "saveSettingsButton").PerformClick();
            }

            var saved = Configuration.LoadConfig(Globals.ConfigFile);
            // Slots 3 and 4 were never set, so they are saved as empty strings.
            Assert.Equal(new[] { "/archiv/eins", "/archiv/zwei", "", "", "/archiv/fuenf" }, new[] { saved.Folder1, saved.Folder2, saved.Folder3, saved.Folder4, saved.Folder5 });
            Assert.Equal(5, saved.ActiveFolder);
            Assert.Equal("/archiv/fuenf", saved.GetCurrentFolder());
            Assert.Equal(new[] { "buero@example.org" }, saved.OwnAddresses);
            Assert.True(saved.AskWhenSaving);

            using (var form = new SetupForm())
            {
                form.Show();
                Assert.Equal("/archiv/eins", AddIn.Find<RadioButton>(form, "dataFolder1RadioButton").Text);
                Assert.Equal("/archiv/fuenf", AddIn.Find<RadioButton>(form, "dataFolder5RadioButton").Text);
                Assert.True(AddIn.Find<RadioButton>(form, "dataFolder5RadioButton").Checked);
                // An empty slot is shown with the text Nicht konfiguriert, yet it is stored as
                // empty, as the check above shows.
                Assert.Equal("Nicht konfiguriert", AddIn.Find<RadioButton>(form, "dataFolder3RadioButton").Text);
                Assert.Equal(new[] { "buero@example.org" }, AddIn.Find<ListBox>(form, "ownAddressesListBox").Items.Cast<string>());
                Assert.True(AddIn.Find<CheckBox>(form, "askWhenSavingCheckBox").Checked);

                AddIn.Find<RadioButton>(form, "dataFolder1RadioButton").Checked = true;
                AddIn.Find<Button>(form, "cancelButton").PerformClick();
            }
            // Cancel leaves the file as saved, so the slot 1 chosen just before it is not stored.
            Assert.Equal(5, Configuration.LoadConfig(Globals.ConfigFile).ActiveFolder);
        }

        /// <summary>A configuration as files saved before slot 5 was stored hold it: without the Folder5 key.</summary>
        [Serializable]
        private class ConfigurationBeforeSlot5 : ISerializable
        {
            /// <summary>
            /// SetType makes the formatter record the type as Configuration, so deserializing
            /// yields a real Configuration built from these keys, none of which is Folder5.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.SetType(typeof(Configuration));
                foreach (var key in new[] { "Folder1", "Folder2", "Folder3", "Folder4" })
                    info.AddValue(key, "/archiv/" + key);
                info.AddValue("AskWhenSaving", true);
                info.AddValue("OwnAddresses", new List<string> { "buero@example.org" });
                // Slot 2 is active, so the loaded configuration's current folder is the value
                // given to Folder2.
                info.AddValue("ActiveFolder", 2);
                info.AddValue("LastChange", DateTime.MinValue);
            }
        }

        [Fact]
        public void Configuration_SavedBeforeSlot5WasStored_StillLoads()
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, new ConfigurationBeforeSlot5());
                stream.Position = 0;

                var loaded = (Configuration)new BinaryFormatter().Deserialize(stream);
                Assert.Equal("/archiv/Folder2", loaded.GetCurrentFolder());
                // The missing key leaves Folder5 null, not empty.
                Assert.Null(loaded.Folder5);
                Assert.Equal(new[] { "buero@example.org" }, loaded.OwnAddresses);
            }
        }

        [Fact]
        public void LoadConfig_OfAMissingFile_IsNull()
        {
            // A file that does not exist gives null rather than an exception or a default
            // configuration.
            Assert.Null(Configuration.LoadConfig(Path.Combine(AddIn.Folder, "fehlt.cfg")));
        }
    }
}
