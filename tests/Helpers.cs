using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using WinaeroControls.Classes;
using Xunit;

// The forms share one display and the per-user registry: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CloseThreshold.Tests
{
    internal static class Helpers
    {
        /// <summary>
        /// Runs action and hands each form that opens while it runs to answer, which must close
        /// it. Returns how many forms opened.
        /// </summary>
        public static int Answer(Action action, Action<Form> answer)
        {
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            int before = seen.Count;
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        answer(form);
                    }
                };
                timer.Start();
                action();
            }
            return seen.Count - before;
        }

        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Deletes the program's own per-user key, under the name that the library gives it.
        /// </summary>
        public static void DeleteAppKey()
        {
            string name;
            using (RegistryKey key = AppManager.OpenAppKey())
            {
                name = key.Name.Substring(Registry.CurrentUser.Name.Length + 1);
            }
            Registry.CurrentUser.DeleteSubKeyTree(name, false);
        }
    }
}
