using UIWidgets;
using UnityEngine.UI;

/// <summary>
/// 一行一项的文本列表（日志、聊天样式）。
/// </summary>
public class TextListView : ListViewCustomHeight<TextListViewItem, TextListViewData>
{
    /// <summary>
    /// 加一行，返回它的索引。
    /// </summary>
    public int AddLine(string text)
    {
        return Add(new TextListViewData(text));
    }
}

/// <summary>
/// TextListView 的一行数据。
/// </summary>
public class TextListViewData
{
    public string Text;

    public TextListViewData(string text)
    {
        Text = text;
    }
}

/// <summary>
/// TextListView 的一行：把数据的文本写到子节点的 Text 上。
/// </summary>
public class TextListViewItem : ListViewItem
{
    public void SetData(TextListViewData item)
    {
        GetComponentInChildren<Text>(true).text = item.Text;
    }
}
