/*
 * These tests check AppManager.OSVersion against the machine CurrentVersion key and check the
 * licence calls against the per-user app key, undoing their changes in finally blocks. The gate
 * test needs the 8.1 values to be present first; it then adds a major version number and
 * afterwards deletes the whole key, and it restores the 8.1 values at the end. The licence test
 * shows that accepting in the dialog stores nothing; only AcceptFreewareEULA sets the flag.
 */
using Microsoft.Win32;
using WinaeroControls.Classes;
using Xunit;

namespace CloseThreshold.Tests
{
    /// <summary>
    /// The version gate and the first-run licence that Program.Main goes through.
    /// </summary>
    public class StartTests
    {
        const string CurrentVersionKey = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion";

        [Fact]
        public void OnlyWindows81PassesTheGate()
        {
            // The stand-in's values first: without them nothing below is written.
            Assert.Equal(AppManager.WindowsVersion.Windows81, AppManager.OSVersion());
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(CurrentVersionKey, true))
                {
                    key.SetValue("CurrentMajorVersionNumber", 10, RegistryValueKind.DWord);
                }
                Assert.Equal(AppManager.WindowsVersion.Other, AppManager.OSVersion());
                // Once the key is gone, OSVersion finds no key and answers Other.
                Registry.LocalMachine.DeleteSubKeyTree(CurrentVersionKey);
                Assert.Equal(AppManager.WindowsVersion.Other, AppManager.OSVersion());
            }
            finally
            {
                // CreateSubKey rebuilds the key if the test deleted it and then puts back the 8.1
                // values.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CurrentVersionKey))
                {
                    key.DeleteValue("CurrentMajorVersionNumber", false);
                    key.SetValue("CurrentVersion", "6.3");
                }
            }
        }

        [Fact]
        public void LicenceIsAskedUntilAccepted()
        {
            Helpers.DeleteAppKey();
            try
            {
                Assert.False(Euals.isFreewareEULAAccepted());
                // The variable starts at true, so a false result proves that the dialog returned
                // the Decline result.
                bool result = true;
                Assert.Equal(1, Helpers.Answer(() => result = Euals.ShowFreewareEULA(), form => Helpers.Click(form, "btnDecline")));
                Assert.False(result);
                Assert.Equal(1, Helpers.Answer(() => result = Euals.ShowFreewareEULA(), form => Helpers.Click(form, "btnAccept")));
                Assert.True(result);
                // The dialog only returns the answer; it writes no flag.
                Assert.False(Euals.isFreewareEULAAccepted());
                Euals.AcceptFreewareEULA();
                Assert.True(Euals.isFreewareEULAAccepted());
            }
            finally
            {
                Helpers.DeleteAppKey();
            }
        }
    }
}
