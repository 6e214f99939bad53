/*
 * Copies text to the system clipboard through a temporary TextEditor: the text is loaded, focused,
 * fully selected and copied.
 */
using UnityEngine;
public class ClipboardHelper
{
    public static void Copy(string text)
    {
        TextEditor textEditor = new TextEditor();
        textEditor.text = text;
        textEditor.OnFocus();
        textEditor.SelectAll();
        textEditor.Copy();
        Debug.Log(":::::::UNITY_EDITOR _copyTextToClipboard");
    }
}
