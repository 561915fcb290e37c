using System;
using System.IO;

namespace Taltenia.Tests
{
    /// <summary>
    /// Points the per-user data folder at a new temporary folder, once for the whole run.
    /// </summary>
    static class appData
    {
        public static readonly string root = create();

        static string create()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", path);
            return path;
        }

        public static string taltenia
        {
            get { return Path.Combine(root, "Nikozen", "taltenia"); }
        }
    }
}
