/*
 * Tests configXML against a settings file in the temporary data folder that appData sets up. They
 * cover the default file written on first load, the saved time of the last extensions check, and
 * how update merges duplicate dlls and applies pending _update files. The tests work on
 * configXML's shared in-memory extension list, so the update tests clear it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Taltenia.Core;
using Taltenia.Core.WS;
using Xunit;

namespace Taltenia.Tests
{
    public class configXMLTests
    {
        /// <summary>
        /// Reads the saved file from disk, so assertions see what was written and not only what is
        /// held in memory.
        /// </summary>
        static config readFile()
        {
            using (StreamReader reader = new StreamReader(Path.Combine(appData.taltenia, "taltenia.config")))
            {
                return (config)new XmlSerializer(typeof(config)).Deserialize(reader);
            }
        }

        static Extension extension(string dll, string version, string tag)
        {
            Extension ext = new Extension();
            ext.dll = dll;
            ext.version = version;
            ext.tag = tag;
            return ext;
        }

        static List<Extension> extensions
        {
            get
            {
                // Touching appData.root first makes sure the data folder is redirected before
                // configXML is first used.
                Assert.NotNull(appData.root);
                return configXML.getConfig().extensions;
            }
        }

        [Fact]
        public void firstLoadWritesDefaultFileAndLastCheckIsSaved()
        {
            Assert.NotNull(appData.root);
            Assert.Equal("http://ws.example/beService.php", configXML.getConfig().extensionsWS);
            Assert.Equal("http://ws.example/beService.php", readFile().extensionsWS);
            DateTime before = DateTime.Now;
            configXML.setLastExtensionsCheck();
            // The saved time must lie between the clock readings taken before and after the call.
            Assert.InRange(readFile().lastExtensionsCheck, before, DateTime.Now);
        }

        [Fact]
        public void updateKeepsTheHigherVersionOfADll()
        {
            extensions.Clear();
            extensions.Add(extension("merge.dll", "1.2", ""));
            // 1.10 must win over 1.2, so versions compare by numeric parts. As text, "1.2" would
            // sort higher.
            extensions.Add(extension("merge.dll", "1.10", ""));
            configXML.update();
            Assert.Equal("1.10", Assert.Single(extensions).version);
            Assert.Equal("1.10", Assert.Single(readFile().extensions).version);
        }

        [Fact]
        public void updateSwapsPendingDllInsideTheDataFolderOnly()
        {
            extensions.Clear();
            string dll = Path.Combine(appData.taltenia, "swap.dll");
            File.WriteAllText(dll, "old");
            File.WriteAllText(dll + "_update", "new");
            // This path is the taltenia folder's parent, where ..\x.dll would resolve.
            string outside = Path.Combine(appData.root, "Nikozen", "x.dll_update");
            File.WriteAllText(outside, "new");
            extensions.Add(extension("swap.dll", "1.0", "update"));
            // A dll name with .. points outside the taltenia folder, so its _update file must stay
            // and its tag remains update.
            extensions.Add(extension(@"..\x.dll", "1.0", "update"));
            // kept.dll has no _update file, so the old dll stays and its tag is left as update.
            string kept = Path.Combine(appData.taltenia, "kept.dll");
            File.WriteAllText(kept, "old");
            extensions.Add(extension("kept.dll", "1.0", "update"));
            configXML.update();
            Assert.Equal("old", File.ReadAllText(kept));
            Assert.Equal("update", extensions.Find(e => e.dll == "kept.dll").tag);
            Assert.Equal("new", File.ReadAllText(dll));
            Assert.False(File.Exists(dll + "_update"));
            Assert.True(File.Exists(outside));
            // A completed swap clears the tag to an empty string.
            Assert.Equal("", extensions.Find(e => e.dll == "swap.dll").tag);
            Assert.Equal("update", extensions.Find(e => e.dll == @"..\x.dll").tag);
        }
    }
}
