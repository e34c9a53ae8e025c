/*
 * Loads the update-check state from AppManager into the checkbox, then writes it back on every
 * close. A checked box passes false to ChangeUpdatesCheckState and an unchecked box passes true.
 */
using System;
using System.Windows.Forms;
using WinaeroControls.Classes;

namespace CloseThreshold
{
    public partial class FormSettings : WinaeroControls.FormEx
    {
        public FormSettings()
        {
            this.InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            this.chkCheckForUpdates.Checked = AppManager.isUpdatesCheckEnabled();
        }

        private void FormSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (chkCheckForUpdates.Checked)
                AppManager.ChangeUpdatesCheckState(false);
            else
                AppManager.ChangeUpdatesCheckState(true);
        }
    }
}
