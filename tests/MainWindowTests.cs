/*
 * Each test runs a fresh Form1 against the per-user Switcher key, which the constructor deletes
 * beforehand and Dispose deletes again afterwards. Values are written with Store before Show so
 * that the form loads them, and they are read back with Stored after a button click. Sliders reads
 * the three trackbars in a fixed order: mouse, touch, dwell. Explorers takes a snapshot of
 * explorer process ids, so a test can check that after Apply or Reset no old id is left and some
 * explorer runs again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using WinaeroControls;
using Xunit;

namespace CloseThreshold.Tests
{
    /// <summary>
    /// The main window as the program shows it, on the per-user values and the Explorer stand-in.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        const string SwitcherKey = "Software\\Microsoft\\Windows\\CurrentVersion\\ImmersiveShell\\Switcher";
        private Form1 form = new Form1();

        public MainWindowTests()
        {
            // Passing false makes a missing key no error, which is the usual case on a clean
            // start.
            Registry.CurrentUser.DeleteSubKeyTree(SwitcherKey, false);
        }

        public void Dispose()
        {
            this.form.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(SwitcherKey, false);
        }

        private static void Store(string name, int value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SwitcherKey))
            {
                key.SetValue(name, value, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// A missing value gives null, but the key itself must exist: OpenSubKey gives null for a
        /// missing key, and GetValue would then throw.
        /// </summary>
        private static object Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SwitcherKey))
            {
                return key.GetValue(name);
            }
        }

        /// <summary>
        /// The search covers nested controls; if no control has that name, the [0] index throws.
        /// </summary>
        private TrackbarEx Trackbar(string name)
        {
            return (TrackbarEx)this.form.Controls.Find(name, true)[0];
        }

        private int[] Sliders()
        {
            return new[] { "MouseCloseThresholdPercent", "TouchCloseThresholdPercent", "CloseDwellTimeout" }.Select(name => this.Trackbar(name).Value).ToArray();
        }

        private static int[] Explorers()
        {
            // Names are compared whole, so a process named explorer2 does not count.
            return Process.GetProcesses().Where(p => p.ProcessName.ToLower() == "explorer").Select(p => p.Id).ToArray();
        }

        [Fact]
        public void LoadShowsStoredValuesAndFallbacks()
        {
            Store("MouseCloseThresholdPercent", 30);
            Store("CloseDwellTimeout", 700);
            this.form.Show();
            Assert.Equal("CloseThreshold", this.form.Text);
            // A stored mouse value of 30 is shown as 99 - 30 + 5 = 74. Touch has no stored value
            // and falls back to 83, and the dwell value 700 is shown unchanged.
            Assert.Equal(new[] { 99 - 30 + 5, 83, 700 }, this.Sliders());
        }

        [Fact]
        public void LoadClampsOutOfRangeValues()
        {
            Store("MouseCloseThresholdPercent", 200);
            Store("TouchCloseThresholdPercent", 1);
            Store("CloseDwellTimeout", 5000);
            this.form.Show();
            // Mapped, 200 gives 99 - 200 + 5 = -96, which is raised to the minimum 5. Touch 1
            // gives 103, which is cut to 99, and the dwell value 5000 is cut to 2000.
            Assert.Equal(new[] { 5, 99, 2000 }, this.Sliders());
        }

        [Fact]
        public void ApplyWritesValuesAndRestartsExplorer()
        {
            this.form.Show();
            this.Trackbar("TouchCloseThresholdPercent").Value = 50;
            this.Trackbar("CloseDwellTimeout").Value = 700;
            int[] before = Explorers();
            // Another program whose name only begins with "explorer" is left running.
            string otherPath = Path.Combine(Path.GetTempPath(), "explorer2");
            // The copy runs sleep for 60 seconds under a name that starts with explorer, so the
            // restart must leave it alone.
            File.Copy("/bin/sleep", otherPath, true);
            using (Process other = Process.Start(otherPath, "60"))
            {
                try
                {
                    Helpers.Click(this.form, "btnApply");
                    // The check comes right after the click, while sleep still has most of its 60
                    // seconds left.
                    Assert.False(other.HasExited);
                }
                finally
                {
                    if (!other.HasExited)
                    {
                        other.Kill();
                    }
                    File.Delete(otherPath);
                }
            }
            // The untouched mouse slider shows its fallback 83, so 99 - 83 + 5 = 21 is written.
            // Touch 50 is written as 54, and the dwell value is written as set.
            Assert.Equal(new object[] { 21, 99 - 50 + 5, 700 }, new[] { Stored("MouseCloseThresholdPercent"), Stored("TouchCloseThresholdPercent"), Stored("CloseDwellTimeout") });
            Assert.NotEmpty(Explorers());
            Assert.Empty(Explorers().Intersect(before));
        }

        [Fact]
        public void ResetDeletesValuesAndRestartsExplorer()
        {
            Store("MouseCloseThresholdPercent", 30);
            this.form.Show();
            int[] before = Explorers();
            Helpers.Click(this.form, "btnReset");
            Assert.Null(Stored("MouseCloseThresholdPercent"));
            Assert.NotEmpty(Explorers());
            Assert.Empty(Explorers().Intersect(before));
            // With the values gone, the form shows its fallbacks: 83 for both thresholds and 1000
            // for the dwell.
            Assert.Equal(new[] { 83, 83, 1000 }, this.Sliders());
        }

        [Fact]
        public void SliderAndSpinnerStayInStep()
        {
            this.form.Show();
            TrackbarEx trackbar = this.Trackbar("CloseDwellTimeout");
            TrackBar slider = trackbar.Controls.OfType<TrackBar>().Single();
            NumericUpDown spinner = trackbar.Controls.OfType<NumericUpDown>().Single();
            // Setting either inner control must carry the value to the other one and to the Value
            // property.
            slider.Value = 40;
            Assert.Equal(40, spinner.Value);
            Assert.Equal(40, trackbar.Value);
            spinner.Value = 1500;
            Assert.Equal(1500, slider.Value);
            Assert.Equal(1500, trackbar.Value);
        }
    }
}
