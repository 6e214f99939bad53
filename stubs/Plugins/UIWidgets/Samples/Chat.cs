// Stand-in for the UIWidgets samples' chat list: ChatLine data, ChatLineType, the line component and ChatView.
using System;
using UIWidgets;
using UnityEngine.UI;

namespace UIWidgetsSamples
{
    /// <summary>
    /// ChatView fills each ChatLineComponent through SetData, which its base finds by reflection.
    /// SetData sets only the texts that are assigned.
    /// </summary>
    public enum ChatLineType
    {
        Text, Icon
    }

    public class ChatLine
    {
        public string UserName;
        public string Message;
        public DateTime Time;
        public ChatLineType Type;
    }

    public class ChatLineComponent : ListViewItem
    {
        public Text UserName;
        public Text Message;
        public Text Time;
        public void SetData(ChatLine item)
        {
            if (UserName != null)
                UserName.text = item.UserName;
            if (Message != null)
                Message.text = item.Message;
            if (Time != null)
                Time.text = item.Time.ToString("HH:mm:ss");
        }
    }

    public class ChatView : ListViewCustom<ChatLineComponent, ChatLine> { }
}
