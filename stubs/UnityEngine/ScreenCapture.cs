// Stand-in for UnityEngine.ScreenCapture: headless, a capture is a blank (opaque black) image of the screen's size.
using System.IO;

namespace UnityEngine
{
    public static class ScreenCapture
    {
        public static Texture2D CaptureScreenshotAsTexture(int superSize)
        {
            int s = superSize < 1 ? 1 : superSize;
            Texture2D tex = new Texture2D(Screen.width * s, Screen.height * s);
            tex.ReadPixels(new Rect(0f, 0f, tex.width, tex.height), 0, 0);
            return tex;
        }

        // A relative file name is written under the current directory (Unity: the project folder / persistent data on devices).
        public static void CaptureScreenshot(string filename, int superSize)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(filename));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllBytes(filename, CaptureScreenshotAsTexture(superSize).EncodeToPNG());
        }
    }
}
