// Stand-in for the small ZenFulcrum Embedded Browser types the Browser's members name (enums, focus state, cookies, handler interfaces).
using System;

namespace ZenFulcrum.EmbeddedBrowser
{
    public static class BrowserNative
    {
        [Flags]
        public enum ContextMenuOrigin
        {
            Editable = 1, Image = 2, Selection = 4, Other = 8
        }

        public enum DownloadAction
        {
            Begin, Cancel, Pause, Resume
        }

        public enum FrameCommand
        {
            Reload, ReloadNoCache, Stop, Undo, Redo, Cut, Copy, Paste, Delete, SelectAll, ViewSource
        }
    }

    public enum KeyAction
    {
        Press, Release, PressAndRelease
    }

    public class BrowserFocusState { }

    public class CookieManager { }

    public interface IBrowserUI { }

    public interface INewWindowHandler { }
}
