// Stand-in for UnityEngine.TextEditor and GUIUtility.systemCopyBuffer: an in-memory clipboard.
namespace UnityEngine
{
    public class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }

    public class TextEditor
    {
        public string text { get; set; } = "";

        public void OnFocus() { }
        /// <summary>
        /// Does nothing here: Copy always takes the whole text, while Unity copies only the
        /// selection.
        /// </summary>
        public void SelectAll() { }
        public void Copy() { GUIUtility.systemCopyBuffer = text; }
    }
}
