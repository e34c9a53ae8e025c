// Replaces a class of the WinaeroControls library, which can't be had; written from this
// program's callers.
using System.Windows.Forms;
using Microsoft.Win32;

namespace WinaeroControls.Classes
{
    public static class Euals
    {
        public static bool isFreewareEULAAccepted()
        {
            using (RegistryKey key = AppManager.OpenAppKey())
            {
                return (int)key.GetValue("FreewareEULAAccepted", 0) == 1;
            }
        }

        public static void AcceptFreewareEULA()
        {
            using (RegistryKey key = AppManager.OpenAppKey())
            {
                key.SetValue("FreewareEULAAccepted", 1, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Shows the licence modally: true on Accept, false on Decline or when it is closed.
        /// </summary>
        public static bool ShowFreewareEULA()
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.Dock = DockStyle.Fill;
                text.Text = Application.ProductName + " is freeware. You may use it and pass it on free of charge, unchanged. "
                    + "It comes as it is, with no warranty of any kind; you use it at your own risk, and its author is liable for no damage it may cause.";
                Button accept = new Button();
                accept.Name = "btnAccept";
                accept.Text = "Accept";
                accept.Dock = DockStyle.Left;
                accept.DialogResult = DialogResult.OK;
                Button decline = new Button();
                decline.Name = "btnDecline";
                decline.Text = "Decline";
                decline.Dock = DockStyle.Right;
                decline.DialogResult = DialogResult.Cancel;
                Panel buttons = new Panel();
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 30;
                buttons.Controls.AddRange(new Control[] { accept, decline });
                form.Text = "License Agreement";
                form.StartPosition = FormStartPosition.CenterScreen;
                form.AcceptButton = accept;
                form.CancelButton = decline;
                form.Controls.AddRange(new Control[] { text, buttons });
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
