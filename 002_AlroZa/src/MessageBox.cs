/*
 * Confirmation dialog: Show fills the Text child, rewires OkButton and CancelButton, then
 * activates the object; either button hides the box before running its action.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 确定/取消提示框: children "Text", "OkButton", "CancelButton"
/// </summary>
public class MessageBox : MonoBehaviour
{
    public void Show(string message, Action onOk, Action onCancel)
    {
        transform.Find("Text").GetComponent<Text>().text = message;
        BindButton("OkButton", onOk);
        BindButton("CancelButton", onCancel);
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    private void BindButton(string path, Action action)
    {
        var button = transform.Find(path).GetComponent<Button>();
        // Clearing first keeps repeated Show calls from stacking old callbacks; a null action only
        // hides the box.
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() =>
        {
            Hide();
            action?.Invoke();
        });
    }
}
