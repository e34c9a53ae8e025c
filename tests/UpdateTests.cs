/*
 * These tests run AppManager.CheckForUpdates against a version file below UPDATE_SERVER_ROOT,
 * which the tests write and the check fetches through VersionUrl. Each test starts and ends with
 * the app key deleted, so the check starts out enabled. Helpers.Answer counts the question boxes
 * that open and answers No to them, so the page is never opened. The settings test opens Form1's
 * settings three times; each time it records the box state on opening and may change it before
 * closing.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using WinaeroControls.Classes;
using Xunit;

namespace CloseThreshold.Tests
{
    /// <summary>
    /// The update check at start, on the update-server stand-in, and its switch in Settings.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        const string VersionUrl = "http://updates.example/updates/tc81.txt";
        const string PageUrl = "http://updates.example/comment.php?comment.news.218";
        /// <summary>
        /// Path.Combine throws when the environment variable is unset, so each test fails while its
        /// class is being built.
        /// </summary>
        private string versionFile = Path.Combine(Environment.GetEnvironmentVariable("UPDATE_SERVER_ROOT"), "updates", "tc81.txt");

        public UpdateTests()
        {
            Helpers.DeleteAppKey();
        }

        public void Dispose()
        {
            Helpers.DeleteAppKey();
        }

        [Fact]
        public void CheckAsksOnlyForANewerVersion()
        {
            // The check compares against the assembly that calls it, which here is the test
            // assembly; equal versions bring up no question.
            File.WriteAllText(this.versionFile, typeof(UpdateTests).Assembly.GetName().Version.ToString());
            Assert.Equal(0, Helpers.Answer(() => AppManager.CheckForUpdates(VersionUrl, PageUrl), form => form.DialogResult = DialogResult.No));
            // Version 99.0 is newer than the test assembly's version, so one question opens.
            File.WriteAllText(this.versionFile, "99.0");
            Assert.Equal(1, Helpers.Answer(() => AppManager.CheckForUpdates(VersionUrl, PageUrl), form => form.DialogResult = DialogResult.No));
        }

        [Fact]
        public void CheckTurnedOffMakesNoRequest()
        {
            // With the file gone, any request fails. The disabled check therefore passes only
            // because it returns before making a request.
            File.Delete(this.versionFile);
            AppManager.ChangeUpdatesCheckState(true);
            AppManager.CheckForUpdates(VersionUrl, PageUrl);
            AppManager.ChangeUpdatesCheckState(false);
            Assert.Throws<WebException>(() => AppManager.CheckForUpdates(VersionUrl, PageUrl));
        }

        [Fact]
        public void SettingsKeepAndChangeTheCheck()
        {
            using (Form1 main = new Form1())
            {
                main.Show();
                bool ticked = false;
                // The lambda records the box state before changing it, sets it only when tick has
                // a value, and then closes the settings.
                Action<Form, bool?> settings = (form, tick) =>
                {
                    CheckBox box = (CheckBox)form.Controls.Find("chkCheckForUpdates", true)[0];
                    ticked = box.Checked;
                    box.Checked = tick ?? box.Checked;
                    Helpers.Click(form, "btnCloseSettings");
                };
                // The key was deleted, so the box opens ticked; nothing is changed on this pass.
                Helpers.Answer(() => Helpers.Click(main, "btnSettings"), form => settings(form, null));
                Assert.True(ticked);
                Assert.True(AppManager.isUpdatesCheckEnabled());
                Helpers.Answer(() => Helpers.Click(main, "btnSettings"), form => settings(form, false));
                Assert.False(AppManager.isUpdatesCheckEnabled());
                Helpers.Answer(() => Helpers.Click(main, "btnSettings"), form => settings(form, true));
                // The box opened unticked, which matches the value stored on the previous pass,
                // and ticking it enables the check again.
                Assert.False(ticked);
                Assert.True(AppManager.isUpdatesCheckEnabled());
            }
        }
    }
}
