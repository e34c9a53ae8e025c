/*
 * Reads three Switcher settings from the current user's ImmersiveShell registry key into the three
 * sliders, and writes them back when Apply is pressed, then restarts Explorer. Both
 * close-threshold percentages are stored reversed from what the sliders show, using the same
 * mirror formula in each direction. Reset deletes the stored values, restarts Explorer, and
 * rereads the key so the sliders show the built-in defaults.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using CloseThreshold.Properties;
using Microsoft.Win32;
using WinaeroControls.Classes;

namespace CloseThreshold
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// While true, WriteRegistry does nothing; Form1_Load keeps it true until ReadRegistry has
        /// filled the sliders.
        /// </summary>
        bool Loading = true;
        public Form1()
        {
            this.InitializeComponent();
        }

        private void ReadRegistry()
        {
            // These fallbacks are used when a value is absent, as after Reset.
            int vMouseCloseThresholdPercent = 0x15;
            int vTouchCloseThresholdPercent = 0x15;
            int vCloseDwellTimeout = 1000;
            // CreateSubKey opens the key for writing and creates it if it does not exist.
            RegistryKey imsw = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\ImmersiveShell\\Switcher");
            vMouseCloseThresholdPercent = (int)imsw.GetValue("MouseCloseThresholdPercent", vMouseCloseThresholdPercent);
            vTouchCloseThresholdPercent = (int)imsw.GetValue("TouchCloseThresholdPercent", vTouchCloseThresholdPercent);
            vCloseDwellTimeout = (int)imsw.GetValue("CloseDwellTimeout", vCloseDwellTimeout);
            imsw.Close();
            // The stored value is mirrored into the slider range, so a larger stored percentage
            // gives a smaller slider value: with Min 5, Max 99 and stored 21, the slider shows 99
            // - 21 + 5 = 83.
            vMouseCloseThresholdPercent = this.MouseCloseThresholdPercent.MaxValue - vMouseCloseThresholdPercent + this.MouseCloseThresholdPercent.MinValue;
            // After mirroring, out-of-range values are clamped: stored 2 gives 102, shown as 99.
            vMouseCloseThresholdPercent = Math.Max(this.MouseCloseThresholdPercent.MinValue, vMouseCloseThresholdPercent);
            vMouseCloseThresholdPercent = Math.Min(this.MouseCloseThresholdPercent.MaxValue, vMouseCloseThresholdPercent);
            MouseCloseThresholdPercent.Value = vMouseCloseThresholdPercent;
            
            vTouchCloseThresholdPercent = this.TouchCloseThresholdPercent.MaxValue - vTouchCloseThresholdPercent + this.TouchCloseThresholdPercent.MinValue;
            vTouchCloseThresholdPercent = Math.Max(this.TouchCloseThresholdPercent.MinValue, vTouchCloseThresholdPercent);
            vTouchCloseThresholdPercent = Math.Min(this.TouchCloseThresholdPercent.MaxValue, vTouchCloseThresholdPercent);
            TouchCloseThresholdPercent.Value = vTouchCloseThresholdPercent;
            // The dwell timeout is not mirrored, only clamped to the slider's 10–2000 range.
            vCloseDwellTimeout = Math.Max(this.CloseDwellTimeout.MinValue, vCloseDwellTimeout);
            vCloseDwellTimeout = Math.Min(this.CloseDwellTimeout.MaxValue, vCloseDwellTimeout);
            this.CloseDwellTimeout.Value = vCloseDwellTimeout;
        }

        /// <summary>
        /// Kills every process named "explorer", in any case, then starts
        /// explorer.exe only if none is running after one second.
        /// </summary>
        private void RestartExplorer()
        {            
            foreach (var proc in Process.GetProcesses())
            {
                if (proc.ProcessName.ToLower() == "explorer")
                {
                    proc.Kill();
                }
            }

            // The second scan below runs only after this one-second pause.
            Thread.Sleep(1000);

            {
                bool found = false;
                foreach (var proc in Process.GetProcesses())
                {
                    if (proc.ProcessName.ToLower() == "explorer")
                    {
                        found = true;
                        break;
                    }
                }
                // explorer.exe is started only if no process named explorer appeared during the
                // pause.
                if (!found) Process.Start("explorer.exe");
            }
        }

        private void WriteRegistry()
        {
            // Without this guard, a write during loading would store slider values that have not
            // yet been read.
            if (Loading) return;

            // This applies the same mirror as ReadRegistry, so a round trip returns the original
            // value: slider 83 gives 99 - 83 + 5 = 21.
            int vMouseCloseThresholdPercent = MouseCloseThresholdPercent.MaxValue - MouseCloseThresholdPercent.Value + MouseCloseThresholdPercent.MinValue;
            int vTouchCloseThresholdPercent = TouchCloseThresholdPercent.MaxValue - TouchCloseThresholdPercent.Value + TouchCloseThresholdPercent.MinValue;
            int vCloseDwellTimeout = CloseDwellTimeout.Value;

            RegistryKey imsw = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\ImmersiveShell\\Switcher");
            // Values are written as DWORD, matching the int casts in ReadRegistry.
            imsw.SetValue("MouseCloseThresholdPercent", vMouseCloseThresholdPercent, RegistryValueKind.DWord);
            imsw.SetValue("TouchCloseThresholdPercent", vTouchCloseThresholdPercent, RegistryValueKind.DWord);
            imsw.SetValue("CloseDwellTimeout", vCloseDwellTimeout, RegistryValueKind.DWord);
            imsw.Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Loading = true;

            this.Text = ProductName;

            ReadRegistry();

            Loading = false;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            WriteRegistry();
            RestartExplorer();    
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            RegistryKey imsw = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\ImmersiveShell\\Switcher");
            // Passing false means a value that is already missing does not raise an exception.
            imsw.DeleteValue("MouseCloseThresholdPercent", false);
            imsw.DeleteValue("TouchCloseThresholdPercent", false);
            imsw.DeleteValue("CloseDwellTimeout", false);
            imsw.Close();

            // The values are deleted first, so the restarted Explorer finds none of them.
            RestartExplorer();

            // With the values gone, the sliders get the fallbacks, for example mouse 21 shown as
            // 83.
            ReadRegistry();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The dialog is modal and centred over this form.
            FormSettings settingsForm = new FormSettings();
            settingsForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            settingsForm.ShowDialog(this);
        }
    }
}
