/// <summary>
/// Maps a path to a lowercase bundle name: "UI/Bg" gives "ui_bg.content", and an empty path gives
/// null.
/// </summary>
public class PathUtils
{

    public static string PathToBundleName(string filePath)
    {
        if (string.IsNullOrEmpty(filePath))
            return null;
        return filePath.Replace("\\", "_").Replace("/", "_").ToLower()+".content";
    }
}
