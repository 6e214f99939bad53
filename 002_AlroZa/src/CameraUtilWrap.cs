/*
 * Exposes the static CameraUtil screen-capture helpers to Lua as a static library table named
 * CameraUtil. Register binds each Lua name to a callback. Each callback checks the argument count
 * or types on the Lua stack and converts the arguments, including strings, RectTransform, Rect,
 * Camera and MonoBehaviour values, and Lua functions turned into Action or Func delegates. It then
 * calls the matching CameraUtil method and pushes at most one result. The functions whose names
 * end in IE push a Coroutine handle, which Lua can later hand to StopCoroutine together with a
 * MonoBehaviour. Wrong argument counts and C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class CameraUtilWrap
{
	/// <summary>
	/// BeginStaticLibs opens a plain table, not a class. The functions are called as
	/// CameraUtil.Name(...) with no self, so argument index 1 is the first real argument.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CameraUtil");
		L.RegFunction("CaptureScreenToFile", new LuaCSFunction(CameraUtilWrap.CaptureScreenToFile));
		L.RegFunction("CaptureScreenToByte", new LuaCSFunction(CameraUtilWrap.CaptureScreenToByte));
		// The Lua names are the exact registered strings, spelling included, so scripts must use
		// them as written here.
		L.RegFunction("CaptureScreenToFileAsyns", new LuaCSFunction(CameraUtilWrap.CaptureScreenToFileAsyns));
		L.RegFunction("CaptureScreenToByteAsyns", new LuaCSFunction(CameraUtilWrap.CaptureScreenToByteAsyns));
		L.RegFunction("CaptureFullScreen", new LuaCSFunction(CameraUtilWrap.CaptureFullScreen));
		L.RegFunction("CaptureScreen", new LuaCSFunction(CameraUtilWrap.CaptureScreen));
		L.RegFunction("CaptureFullScreenshotAsTexture", new LuaCSFunction(CameraUtilWrap.CaptureFullScreenshotAsTexture));
		L.RegFunction("CaptureFullScreenshotAsTextureIE", new LuaCSFunction(CameraUtilWrap.CaptureFullScreenshotAsTextureIE));
		L.RegFunction("CaptureScreenshotAsTextureIE", new LuaCSFunction(CameraUtilWrap.CaptureScreenshotAsTextureIE));
		L.RegFunction("CaptureScreenshotAsTexture", new LuaCSFunction(CameraUtilWrap.CaptureScreenshotAsTexture));
		L.RegFunction("CaptureFullScreenshot", new LuaCSFunction(CameraUtilWrap.CaptureFullScreenshot));
		L.RegFunction("CaptureFullScreenshotIE", new LuaCSFunction(CameraUtilWrap.CaptureFullScreenshotIE));
		L.RegFunction("CaptureScreenshotIE", new LuaCSFunction(CameraUtilWrap.CaptureScreenshotIE));
		L.RegFunction("CaptureScreenshot", new LuaCSFunction(CameraUtilWrap.CaptureScreenshot));
		L.RegFunction("CaptureFullCamera", new LuaCSFunction(CameraUtilWrap.CaptureFullCamera));
		L.RegFunction("CaptureCamera", new LuaCSFunction(CameraUtilWrap.CaptureCamera));
		L.RegFunction("SavePicToDisk", new LuaCSFunction(CameraUtilWrap.SavePicToDisk));
		L.RegFunction("WaitForEndOfFrameFun", new LuaCSFunction(CameraUtilWrap.WaitForEndOfFrameFun));
		L.RegFunction("StopCoroutine", new LuaCSFunction(CameraUtilWrap.StopCoroutine));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenToFile(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, and that count picks the overload: 1 means path
			// only, 2 means path plus a RectTransform.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string path = LuaInterface.ToLua.CheckString(L, 1);
				CameraUtil.CaptureScreenToFile(path);
				result = 0;
				return result;
			}
			if (num == 2)
			{
				string path2 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.RectTransform rt = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				CameraUtil.CaptureScreenToFile(path2, rt);
				result = 0;
				return result;
			}
			// Any other count, such as 0 or 3 arguments, raises a Lua error that names the method.
			result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraUtil.CaptureScreenToFile");
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenToByte(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly this many arguments, so even an extra unused
			// argument is an error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			byte[] array = CameraUtil.CaptureScreenToByte();
			// The byte array is returned to Lua as the single result.
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenToFileAsyns(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly three arguments: the path, the RectTransform, and a Lua function.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.RectTransform rt = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// CheckDelegate wraps the Lua function at index 3 as an Action that CameraUtil can
			// call later. The local is named e, so the caught exception is named e2.
			Action e = (Action)LuaInterface.ToLua.CheckDelegate<Action>(L, 3);
			CameraUtil.CaptureScreenToFileAsyns(path, rt, e);
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e2, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenToByteAsyns(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua function is wrapped as Action<byte[]>, so it will be invoked with one byte
			// array argument.
			Action<byte[]> e = (Action<byte[]>)LuaInterface.ToLua.CheckDelegate<Action<byte[]>>(L, 1);
			// Nothing is pushed back; any data arrives only through the callback.
			CameraUtil.CaptureScreenToByteAsyns(e);
			result = 0;
		}
		catch (Exception e2)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e2, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullScreen(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes only a file path; unlike CaptureScreenToFile there is no RectTransform
			// overload.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			CameraUtil.CaptureFullScreen(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreen(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			CameraUtil.CaptureScreen(path, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullScreenshotAsTexture(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.Texture2D o = CameraUtil.CaptureFullScreenshotAsTexture();
			// PushSealed is used for Texture2D and Coroutine results, both sealed Unity types.
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullScreenshotAsTextureIE(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 must be a MonoBehaviour and index 2 a Lua function. The behaviour is passed
			// to CameraUtil together with the callback.
			UnityEngine.MonoBehaviour mb = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			Action<UnityEngine.Texture2D> b = (Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 2);
			// The Coroutine is pushed back so Lua can keep the handle and later pass it to
			// StopCoroutine.
			UnityEngine.Coroutine o = CameraUtil.CaptureFullScreenshotAsTextureIE(mb, b);
			LuaInterface.ToLua.PushSealed<UnityEngine.Coroutine>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenshotAsTextureIE(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.MonoBehaviour mb = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			// The border number is truncated to an int the same way as in CaptureScreen.
			int border = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Action<UnityEngine.Texture2D> func = (Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
			UnityEngine.Coroutine o = CameraUtil.CaptureScreenshotAsTextureIE(mb, border, func);
			LuaInterface.ToLua.PushSealed<UnityEngine.Coroutine>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenshotAsTexture(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The single argument is a number, truncated to an int border, not a path or a Rect.
			int border = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Texture2D o = CameraUtil.CaptureScreenshotAsTexture(border);
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullScreenshot(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns one Texture2D.
			UnityEngine.Texture2D o = CameraUtil.CaptureFullScreenshot();
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullScreenshotIE(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.MonoBehaviour mb = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			// The Lua function becomes an Action<Texture2D>, so it will be called with one
			// texture.
			Action<UnityEngine.Texture2D> func = (Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 2);
			UnityEngine.Coroutine o = CameraUtil.CaptureFullScreenshotIE(mb, func);
			LuaInterface.ToLua.PushSealed<UnityEngine.Coroutine>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenshotIE(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.MonoBehaviour mb = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			// StackTraits<Rect>.Check reads a Rect value from index 2 and raises an error if none
			// is there.
			UnityEngine.Rect rect = (UnityEngine.Rect)LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			Action<UnityEngine.Texture2D> func = (Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
			UnityEngine.Coroutine o = CameraUtil.CaptureScreenshotIE(mb, rect, func);
			LuaInterface.ToLua.PushSealed<UnityEngine.Coroutine>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureScreenshot(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Here the Rect is the only argument, so it is read from index 1.
			UnityEngine.Rect rect = (UnityEngine.Rect)LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 1);
			UnityEngine.Texture2D o = CameraUtil.CaptureScreenshot(rect);
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureFullCamera(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Camera is checked against typeof(Camera), so any other object type raises an
			// error.
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			UnityEngine.Texture2D o = CameraUtil.CaptureFullCamera(camera);
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CaptureCamera(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			// The Rect comes second, after the Camera.
			UnityEngine.Rect rect = (UnityEngine.Rect)LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			UnityEngine.Texture2D o = CameraUtil.CaptureCamera(camera, rect);
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SavePicToDisk(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Overloads are tried in order, and the first one whose count and types match wins.
			// CheckTypes tests the values from index 1 without converting them. For (texture,
			// "a.png") the first branch matches, and for (bytes, "a.png", "dir") the fourth does.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture2D, string>(L, 1))
			{
				// ToObject and ToString need no further checks, because CheckTypes has already
				// confirmed the types at indexes 1 and 2.
				UnityEngine.Texture2D tex = (UnityEngine.Texture2D)LuaInterface.ToLua.ToObject(L, 1);
				string path = LuaInterface.ToLua.ToString(L, 2);
				// The two-argument forms pass null as the third parameter.
				CameraUtil.SavePicToDisk(tex, path, null);
				result = 0;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<byte[], string>(L, 1))
			{
				// The byte form reads its buffer through CheckByteBuffer rather than ToObject.
				byte[] pic = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				string path2 = LuaInterface.ToLua.ToString(L, 2);
				CameraUtil.SavePicToDisk(pic, path2, null);
				result = 0;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Texture2D, string, string>(L, 1))
			{
				UnityEngine.Texture2D tex2 = (UnityEngine.Texture2D)LuaInterface.ToLua.ToObject(L, 1);
				string path3 = LuaInterface.ToLua.ToString(L, 2);
				// The third string is passed as dictName.
				string dictName = LuaInterface.ToLua.ToString(L, 3);
				CameraUtil.SavePicToDisk(tex2, path3, dictName);
				result = 0;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<byte[], string, string>(L, 1))
			{
				byte[] pic2 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				string path4 = LuaInterface.ToLua.ToString(L, 2);
				string dictName2 = LuaInterface.ToLua.ToString(L, 3);
				CameraUtil.SavePicToDisk(pic2, path4, dictName2);
				result = 0;
			}
			else
			{
				// Any other shape, such as one argument or a number in place of the path, raises a
				// Lua error.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraUtil.SavePicToDisk");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WaitForEndOfFrameFun(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 becomes a Func that yields a Texture2D, and index 2 becomes an Action that
			// receives one.
			Func<UnityEngine.Texture2D> func = (Func<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Func<UnityEngine.Texture2D>>(L, 1);
			Action<UnityEngine.Texture2D> func2 = (Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 2);
			// This only creates the enumerator and pushes it; nothing here starts it, so running
			// it is left to the caller.
			System.Collections.IEnumerator o = CameraUtil.WaitForEndOfFrameFun(func, func2);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopCoroutine(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.MonoBehaviour mb = (UnityEngine.MonoBehaviour)LuaInterface.ToLua.CheckObject<UnityEngine.MonoBehaviour>(L, 1);
			// Index 2 must be a Coroutine, such as the handle an IE function pushed to Lua.
			UnityEngine.Coroutine coroutine = (UnityEngine.Coroutine)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Coroutine));
			CameraUtil.StopCoroutine(mb, coroutine);
			// Returns nothing to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
