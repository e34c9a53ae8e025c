// Replaces a class of the WinaeroControls library, which can't be had; written from this
// program's callers.
namespace WinaeroControls.Classes
{
    public static class Translator
    {
        /// <summary>
        /// No language data ships with the program, so the English text is given back as it is.
        /// </summary>
        public static string TranslateMessage(string id, string text)
        {
            return text;
        }
    }
}
