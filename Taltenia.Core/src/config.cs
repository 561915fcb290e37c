/*
 * Keeps the program's settings (the extension service address, the known extensions and two check
 * times) as an XML file in the app data folder, shared through one static config instance. The
 * static constructor writes a default file if none exists, then always loads the file into that
 * instance. getConfig hands out the instance, and saveConfig rewrites the file and replaces it.
 * update merges duplicate extension entries, installs any pending "_update" dll files, and saves
 * only if something changed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Taltenia.Core.WS;

namespace Taltenia.Core
{
    public class config
    {
        public string extensionsWS;
        public List<Extension> extensions;
        public DateTime lastExtensionsCheck = DateTime.Now; 
        public DateTime lastTalteniaCheck = DateTime.Now;
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; any value stored in the file
        /// replaces this default address when it is loaded.
        /// </summary>
        public config()
        {
            //Default vals
            this.extensionsWS = "http://ws.example/beService.php";
        }
    }
    public class configXML
    {
        static string configfullfilename;
        static config myconfig;
        /// <summary>
        /// Runs once, before the first use of any static member. An existing file is never
        /// overwritten here, and the file is always read back, so myconfig matches what is on disk.
        /// </summary>
        static configXML()
        {
            configfullfilename = Taltenia.Api.staticLib.GetSafeAppDataPath() + @"\taltenia.config";
            myconfig = new config();
            if (!System.IO.File.Exists(configfullfilename))
            {
                XmlSerializer mySerializer = new XmlSerializer(myconfig.GetType());
                StreamWriter myWriter = new StreamWriter(configfullfilename);
                mySerializer.Serialize(myWriter, myconfig);
                myWriter.Close();
            }
            XmlSerializer mySerializer2 = new XmlSerializer(myconfig.GetType());
            using (StreamReader myReader = new StreamReader(new FileStream(configfullfilename, FileMode.Open, FileAccess.Read)))
            {
                myconfig = (config)mySerializer2.Deserialize(myReader);
            }

        }

        public static void setLastExtensionsCheck()
        {
            myconfig.lastExtensionsCheck = DateTime.Now;
            saveConfig(myconfig);
        }


        public static config getConfig()
        {
            return myconfig;
        }
        /// <summary>
        /// The whole file is replaced, and c becomes the shared instance that getConfig returns
        /// afterwards.
        /// </summary>
        public static void saveConfig(config c)
        {
            XmlSerializer mySerializer = new XmlSerializer(c.GetType());
            StreamWriter myWriter = new StreamWriter(configfullfilename);
            mySerializer.Serialize(myWriter, c);
            myWriter.Close();
            myconfig = c;
        }
        public static void update()
        {
            bool save = false;
            Version first;
            Version second;
            System.Collections.Hashtable vars = new System.Collections.Hashtable();
            // Entries are keyed by dll name, and the highest System.Version wins: for A.dll at 1.0
            // and then A.dll at 1.2, only the 1.2 entry is kept. Any duplicate sets save, even
            // when the kept entry does not change.
            foreach (Extension ext in myconfig.extensions)
            {
                if (vars.ContainsKey(ext.dll))
                {
                    first = new Version(((Extension)vars[ext.dll]).version);
                    second = new Version(ext.version);
                    if (second > first)
                    {
                        vars[ext.dll] = ext;
                    }
                    save = true;
                }
                else
                {
                    vars[ext.dll] = ext;
                }
            }
            // The list is rebuilt from the Hashtable, so its order follows Hashtable enumeration
            // rather than the order stored in the file.
            myconfig.extensions.Clear();

            foreach (System.Collections.DictionaryEntry de in vars)
            {
                Extension ext = (Extension)de.Value;
                if (ext.tag == "update")
                {
                    try
                    {
                        string folder = Taltenia.Api.staticLib.GetSafeAppDataPath();
                        string filename = folder + "\\" + ext.dll;
                        // The dll name comes from the config file, so a value with ".." or a
                        // rooted path must not reach Delete or Move outside the app data folder.
                        // Without a pending "_update" file the installed dll is left as it is.
                        if (IsInFolder(folder, filename) && File.Exists(filename + "_update"))
                        {
                            File.Delete(filename);
                            File.Move(filename + "_update", filename);
                            // The tag is cleared only after the move succeeds. If an exception is
                            // swallowed below, the entry keeps "update" and update tries again on
                            // a later call.
                            ext.tag = "";
                            File.Delete(filename + "_update");
                            save = true;
                        }
                    }
                    catch { }
                }
                myconfig.extensions.Add(ext);
            }
            try
            {
                if (save)
                {
                    saveConfig(myconfig);
                }
            }
            catch {}
        }

        private static bool IsInFolder(string folder, string path)
        {
            // The trailing separator makes a sibling folder such as C:\AppX fail the prefix test
            // against C:\App. Resolving ".." first sends C:\App\..\B\x.dll to C:\B\x.dll, which is
            // rejected. The length check rejects the folder itself.
            string root = Path.GetFullPath(folder + "\\");
            string full = Path.GetFullPath(path);
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }

}
