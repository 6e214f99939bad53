/*
 * Screen and camera capture helpers for Unity. Pixels are taken in three ways:
 * Texture2D.ReadPixels on the current render target, ScreenCapture for whole-screen shots or
 * textures, and a camera rendered into a temporary RenderTexture. The coroutine variants first
 * yield the shared end-of-frame wait so the frame is fully drawn before reading, then run the
 * synchronous capture and pass the result to a callback. Results come back as textures or PNG
 * bytes, or are written to disk under a fallback name when none is given.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

public static class CameraUtil
{
	
	/// <summary>
	/// Reads the whole screen from the current render target into an RGB24 texture, so alpha is
	/// dropped, and overwrites filename with the PNG bytes; the path is used as given.
	/// </summary>
	public static void CaptureScreenToFile(string filename)
	{
		//width 和 height 以自己为主
		Rect rect = new Rect(Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f);
		Texture2D screenShot=new Texture2D((int)(rect.width),(int)(rect.height),TextureFormat.RGB24,false);
		screenShot.ReadPixels(rect,0,0);
	
		screenShot.Apply();
		File.WriteAllBytes(filename, screenShot.EncodeToPNG());
	}
	
	/// <summary>
	/// Captures a screen area the size of rectTransform, centred on screen and scaled from a
	/// 1080x1920 portrait reference; rectTransform must not be null.
	/// </summary>
	public static void CaptureScreenToFile(string filename,RectTransform rectTransform)
	{
		float targetScale = 9f / 16f;//固定值
		float curScale = Screen.width * 1f / Screen.height;
		float visibleScale = 1.0f;
		// A screen narrower than 9:16 scales by width, otherwise by height. Example: a 1080x1920
		// screen gives curScale 0.5625, equal to the target, so visibleScale = 1920/1920 = 1.
		if (targetScale > curScale)
		{
			//宽度优先
			visibleScale = Screen.width * 1f / 1080f;
		}
		else
		{
			visibleScale = Screen.height * 1f / 1920f;
		}
		// The offsets centre the area: a 1080x1080 rect on that screen gives x = (1080-1080)/2 =
		// 0, y = (1920-1080)/2 = 420, size 1080x1080.
		Rect rect = new Rect(Math.Abs((Screen.width-(int)(visibleScale*rectTransform.rect.width))/2), Math.Abs((Screen.height-(int)(visibleScale*rectTransform.rect.height))/2), (int) (rectTransform.rect.width*visibleScale),(int)(rectTransform.rect.height*visibleScale));
		Texture2D screenShot=new Texture2D((int)(rect.width),(int)(rect.height),TextureFormat.RGB24,false);
		screenShot.ReadPixels(rect,0,0);
		screenShot.Apply();
		File.WriteAllBytes(filename, screenShot.EncodeToPNG());
	}
	public static byte[] CaptureScreenToByte()
	{
		Rect rect = new Rect(Screen.width * 0f, Screen.height * 0f, Screen.width * 1f, Screen.height * 1f);
		Texture2D screenShot=new Texture2D((int)(rect.width),(int)(rect.height),TextureFormat.RGB24,false);
		screenShot.ReadPixels(rect,0,0);
		screenShot.Apply();
		return screenShot.EncodeToPNG();
	}
	
	/// <summary>
	/// Runs on AppBehaviour.Instance, so that object must exist and stay active until the capture
	/// and onFinish have run.
	/// </summary>
	public static void CaptureScreenToFileAsyns(string filename,RectTransform rectTrans,System.Action onFinish) {
		AppBehaviour.Instance.StartCoroutine(TakeSnapShot(filename, rectTrans, onFinish));
	}
	public static void CaptureScreenToByteAsyns(System.Action<byte[]> onFinish) {
		AppBehaviour.Instance.StartCoroutine(TakeSnapShot(onFinish));
	}
	/// <summary>
	/// Waits for end of frame so the rendered frame is complete before ReadPixels, then waits one
	/// more frame before calling onFinish.
	/// </summary>
	private static IEnumerator TakeSnapShot(string fileName, RectTransform rectTrans,System.Action onFinish) {
		yield return _Wait;
		CaptureScreenToFile(fileName,rectTrans);
		yield return null;
		if (onFinish != null) {
			onFinish();
		}
	}
	private static IEnumerator TakeSnapShot(System.Action<byte[]> onFinish) {
		yield return _Wait;
		byte[] pngBytes = CaptureScreenToByte();
		yield return null;
		if (onFinish != null) {
			onFinish(pngBytes);
		}
	}
	/// <summary>
	/// One WaitForEndOfFrame instance shared by every coroutine here instead of allocating one per
	/// capture.
	/// </summary>
	private static WaitForEndOfFrame _Wait = new WaitForEndOfFrame();

	/// <summary>
	/// 截屏截图
	/// </summary>
	/// <param name="filename"></param>
	public static void CaptureFullScreen(string filename)
	{
		CaptureScreen(filename, 1);
	}
	/// <summary>
	/// 截屏截图
	/// </summary>
    /// <param name="_filename">截图名</param>
    /// <param name="superSize">1 未放大 ，值越高 图片越大</param>
	public static void CaptureScreen(string _filename, int superSize)
	{
        // A null or blank name falls back to "Screenshot" and logs an error; ".png" is always
        // appended, and ScreenCapture writes the file itself.
        if (_filename == null || _filename.Trim().Equals(""))
        {
            _filename = "Screenshot";
            Debug.LogError("截屏将图片保存到磁盘时，图片名为Null");
        }
		ScreenCapture.CaptureScreenshot(_filename + ".png", superSize);
	}

	#region WaitForEndOfFrame 截图
	/// <summary>
	/// 获取全屏截图
	/// </summary>
	public static Texture2D CaptureFullScreenshotAsTexture()
	{
		return CaptureScreenshotAsTexture(1);
	}

	/// <summary>
	/// 异步获取全屏截图
	/// </summary>
	/// <returns>The full screenshot as texture IE.</returns>
	/// <param name="mono">Mono.</param>
	/// <param name="CallbackFun">Callback fun.</param>
	public static Coroutine CaptureFullScreenshotAsTextureIE(MonoBehaviour mono, Action<Texture2D> CallbackFun)
	{
		return CaptureScreenshotAsTextureIE(mono, 1, CallbackFun);
	}

	/// <summary>
	/// 异步获取全屏截图
	/// </summary>
	/// <returns>The screenshot as texture IE.</returns>
	/// <param name="mono">Mono.</param>
	/// <param name="superSize">Super size.</param>
	/// <param name="CallbackFun">Callback fun.</param>
	public static Coroutine CaptureScreenshotAsTextureIE(MonoBehaviour mono, int superSize, Action<Texture2D> CallbackFun)
	{
		// The capture is deferred in a closure so it runs only after the end-of-frame wait inside
		// WaitForEndOfFrameFun.
		Func<Texture2D> GetTexture2DFun = () =>
		{
			return CaptureScreenshotAsTexture(superSize);
		};
		return mono.StartCoroutine(WaitForEndOfFrameFun(GetTexture2DFun, CallbackFun));
	}

	/// <summary>
	/// 把截屏数据转换为Texture2D
	/// </summary>
	/// <param name="superSize"> 1 未放大 ，值越高 图片越大</param>
	public static Texture2D CaptureScreenshotAsTexture(int superSize)
	{
		return ScreenCapture.CaptureScreenshotAsTexture(superSize);
	}

	#endregion

	#region ReadPixels 截图	
	/// <summary>
	/// 获取全屏截图
	/// </summary>
	public static Texture2D CaptureFullScreenshot()
	{
		return CaptureScreenshot(new Rect(0, 0, Screen.width * 1f, Screen.height * 1f));
	}

	/// <summary>
	/// 获取全屏截图
	/// </summary>
	public static Coroutine CaptureFullScreenshotIE(MonoBehaviour mono, Action<Texture2D> CallbackFun)
	{
		return CaptureScreenshotIE(mono, new Rect(0, 0, Screen.width * 1f, Screen.height * 1f), CallbackFun);
	}

	/// <summary>
	/// 异步获取指定区域截图
	/// </summary>
	/// <returns>The screenshot IE.</returns>
	/// <param name="mono">Mono.</param>
	/// <param name="rect">Rect.</param>
	/// <param name="CallbackFun">Callback fun.</param>
	public static Coroutine CaptureScreenshotIE(MonoBehaviour mono, Rect rect, Action<Texture2D> CallbackFun)
	{
		Func<Texture2D> GetTexture2DFun = () =>
		{ 
			return CaptureScreenshot(rect);
		};
		return mono.StartCoroutine(WaitForEndOfFrameFun(GetTexture2DFun, CallbackFun));
	}

	/// <summary>
	/// 截取指定区域图片
	/// </summary>
	/// <returns>图片</returns>
	/// <param name="rect">截图区域</param>
	public static Texture2D CaptureScreenshot(Rect rect)
	{
		// ARGB32 keeps an alpha channel, unlike the RGB24 used by the file and byte captures; the
		// texture takes the rect's truncated size.
		Texture2D texture = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.ARGB32, false);
		texture.ReadPixels(rect, 0, 0);
		texture.Apply();
		return texture;
	}

	#endregion

	#region Camera截图

	/// <summary>
	/// 全屏摄像机截屏
	/// </summary>
	/// <returns>The camera.</returns>
	/// <param name="camera">Camera.</param>
	public static Texture2D CaptureFullCamera(Camera camera)
	{
		return CaptureCamera(camera, new Rect(0, 0, Screen.width * 1f, Screen.height * 1f));
	}

	/// <summary>
	/// 不用Unity截屏的快捷API，改为用RenderTexture截取游戏摄像机的游戏画面，，从而支持苹果MacOS、和Windows操作系统的多屏显示器
	/// </summary>
	/// <param name="camera"></param>
    /// <param name="rect"></param>
	public static Texture2D CaptureCamera(Camera camera, Rect rect)
	{
		// ReadPixels uses rect as coordinates inside this rect-sized RenderTexture, so rect's x
		// and y offset into that texture rather than into the screen.
		RenderTexture rt = new RenderTexture((int)rect.width, (int)rect.height, 0);
		camera.targetTexture = rt;
		camera.Render();

		RenderTexture.active = rt;
		Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.ARGB32, false);
		screenShot.ReadPixels(rect, 0, 0);
		screenShot.Apply();

		// Afterwards the camera target and the active render texture are both set to null and the
		// RenderTexture is destroyed; the returned texture belongs to the caller.
		camera.targetTexture = null;
		RenderTexture.active = null;
		GameObject.Destroy(rt);
		return screenShot;
	}
	#endregion

	/// <summary>
	/// 将图片保存到磁盘
	/// </summary>
	public static void SavePicToDisk(Texture2D screenShot, string filename, string dataPath = null)
	{
		SavePicToDisk(screenShot.EncodeToPNG(), filename, dataPath);
	}

    /// <summary>
    /// 将图片保存到磁盘
    /// </summary>
    /// <param name="bytes"></param>
    /// <param name="_filename">必传项</param>
	public static void SavePicToDisk(byte[] bytes, string _filename, string dataPath = null)
	{
		if (_filename == null || _filename.Trim().Equals(""))
		{
			_filename = "Screenshot";
			Debug.LogError("将图片保存到磁盘时，图片名为Null");
		}
		// A blank dataPath means Application.dataPath plus "/"; a given dataPath is used
		// unchanged, so it needs its own trailing separator. Example: dataPath null and name
		// "shot" give Application.dataPath + "/shot.png".
		string screenshotFilename = (dataPath == null || dataPath.Trim().Equals("") ? Application.dataPath + "/" : dataPath) + _filename + ".png";
		File.WriteAllBytes(screenshotFilename, bytes);
		Debug.Log(string.Format("截屏了一张照片: {0}", screenshotFilename));
	}

	/// <summary>
	/// Waits for end of frame, then calls the getter and passes its texture to CallbackFun, which
	/// must not be null.
	/// </summary>
	public static IEnumerator WaitForEndOfFrameFun(Func<Texture2D> GetTexture2DFun, Action<Texture2D> CallbackFun)
	{
		yield return _Wait;
		CallbackFun(GetTexture2DFun());
	}

	/// <summary>
	/// Logs and returns instead of throwing when either argument is null.
	/// </summary>
	public static void StopCoroutine(MonoBehaviour mono, Coroutine coro)
	{
		if (mono == null || coro == null)
		{
			Debug.Log("error StopCoroutine mono or coro is null");
			return;
		}
		mono.StopCoroutine(coro);
		coro = null;
	}
}
