/*
 * Shared helpers: a name/value Property holder, the running assembly's version string, and a
 * per-user data folder lookup. GetSafeAppDataPath takes a root folder from GetRootSafeAppDataPath
 * and makes sure two nested subfolders exist under it, then returns the inner one.
 * GetRootSafeAppDataPath asks the shell for a known folder on Windows NT 6 or later, as checked by
 * IsVistaOrLater. On older systems it uses the local application data folder instead.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Taltenia.Api
{
    public static class AppInfo
    {
        /// <summary>
        /// Read once when the type initializes, from the assembly that contains this code.
        /// </summary>
        public static string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
    public class Property
    {
        public string name;
        public object value;

        public Property(string n, object o)
        {
            name = n;
            value = o;
        }

        public string toString()
        {
            // A null value makes this throw NullReferenceException.
            return name + " : " + value.ToString();
        }
    }
    public class staticLib
    {
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern uint SHGetKnownFolderPath(ref Guid rfid, uint dwFlags, IntPtr hToken, out System.Text.StringBuilder path);

        public static string GetSafeAppDataPath()
        {


            // The folders are created parent first, then child, so the returned path exists
            // whenever this method returns normally.
            string rootpath = GetRootSafeAppDataPath();
            string path = rootpath + @"\Nikozen";
            string talteniapath = path + @"\taltenia";

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!Directory.Exists(talteniapath))
            {
                Directory.CreateDirectory(talteniapath);
            }
            return talteniapath;
        }

        static string GetRootSafeAppDataPath()
        {
            if (IsVistaOrLater())
            {
                Guid localLowFolderId = new Guid(0xA520A1A4, 0x1780, 0x4FF6, 0xBD, 0x18, 0x16,
                    0x73, 0x43, 0xC5, 0xAF, 0x16);
                System.Text.StringBuilder mStr = new System.Text.StringBuilder(260);

                // Zero means success; any other result is passed to ThrowExceptionForHR, which
                // raises an exception for failure codes.
                uint lResult = SHGetKnownFolderPath(ref localLowFolderId, 0, IntPtr.Zero, out mStr);

                if (lResult == 0)
                {
                    return mStr.ToString();
                }
                else
                {
                    Marshal.ThrowExceptionForHR((int)lResult);
                    // This is never shown, because HR throws an exception, but compiler
                    // doesn't know this, so it require this, else there's a build error:
                    return null;
                }
            }
            else
            {
                return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            }
        }

        public static bool IsVistaOrLater()
        {
            OperatingSystem osInfo = Environment.OSVersion;

            // Both an NT platform and a major version of 6 or higher are needed, so 6.1 gives true
            // and 5.1 gives false.
            if ((osInfo.Platform == PlatformID.Win32NT) &&
                (osInfo.Version.Major >= 6))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
