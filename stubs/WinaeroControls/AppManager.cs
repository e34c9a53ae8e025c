// Replaces a class of the WinaeroControls library, which can't be had; written from this
// program's callers.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WinaeroControls.Classes
{
    public static class AppManager
    {
        public enum WindowsVersion
        {
            Other,
            Windows81
        }

        /// <summary>
        /// Windows 8.1 has CurrentVersion "6.3" without CurrentMajorVersionNumber; Windows 10 and
        /// later keep "6.3" but add that value. Environment.OSVersion can't tell them apart.
        /// </summary>
        public static WindowsVersion OSVersion()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion"))
            {
                if (key != null && "6.3".Equals(key.GetValue("CurrentVersion")) && key.GetValue("CurrentMajorVersionNumber") == null)
                    return WindowsVersion.Windows81;
            }
            return WindowsVersion.Other;
        }

        /// <summary>
        /// The program's own per-user key, where its settings are kept.
        /// </summary>
        internal static RegistryKey OpenAppKey()
        {
            return Registry.CurrentUser.CreateSubKey("Software\\" + Application.ProductName);
        }

        /// <summary>
        /// The check is on until the user turns it off.
        /// </summary>
        public static bool isUpdatesCheckEnabled()
        {
            using (RegistryKey key = OpenAppKey())
            {
                return (int)key.GetValue("DisableUpdatesCheck", 0) == 0;
            }
        }

        public static void ChangeUpdatesCheckState(bool disable)
        {
            using (RegistryKey key = OpenAppKey())
            {
                key.SetValue("DisableUpdatesCheck", disable ? 1 : 0, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Reads the version number at versionUrl and, when it is newer than the running
        /// program's (the assembly that calls this), asks whether to open pageUrl. A failed
        /// request throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUpdates(string versionUrl, string pageUrl)
        {
            if (!isUpdatesCheckEnabled())
                return;
            Version available;
            using (WebClient client = new WebClient())
            {
                available = new Version(client.DownloadString(versionUrl).Trim());
            }
            if (available > Assembly.GetCallingAssembly().GetName().Version)
            {
                string question = Translator.TranslateMessage("updateAvailable", "A new version of this application is available. Do you want to open its page?");
                if (MessageBox.Show(question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Process.Start(pageUrl);
            }
        }
    }
}
