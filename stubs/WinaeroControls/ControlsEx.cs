// Replaces controls of the WinaeroControls library, which can't be had; written from this
// program's callers. Translated and TranslatorID are kept, nothing reads them here.
using System.Windows.Forms;

namespace WinaeroControls
{
    public class GroupBoxEx : GroupBox
    {
        public bool Translated { get; set; }

        public string TranslatorID { get; set; }
    }

    public class ButtonEx : Button
    {
        public bool Translated { get; set; }

        public string TranslatorID { get; set; }

        public bool UseElevationIcon { get; set; }
    }

    public class CheckBoxEx : CheckBox
    {
        public bool Translated { get; set; }

        public string TranslatorID { get; set; }
    }

    public class FormEx : Form
    {
        public string TranslatorID { get; set; }
    }

    public class WinaeroStatusBar : StatusStrip
    {
    }
}
