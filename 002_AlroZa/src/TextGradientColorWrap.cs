/*
 * Lets Lua drive a TextGradientColor mesh effect. Scripts can call ModifyMesh with either a
 * VertexHelper or a Mesh, and can read or write topColor and bottomColor as Color32 values.
 * ModifyMesh picks the C# overload from the stack size and the runtime type of the second
 * argument. The color accessors move Color32 values between Lua and the component with ToLua's
 * value-type helpers.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class TextGradientColorWrap
{
	public static void Register(LuaState L)
	{
		// BaseMeshEffect is given as the base so inherited members resolve through it.
		L.BeginClass(typeof(TextGradientColor), typeof(BaseMeshEffect), null);
		L.RegFunction("ModifyMesh", new LuaCSFunction(TextGradientColorWrap.ModifyMesh));
		L.RegFunction("__eq", new LuaCSFunction(TextGradientColorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("topColor", new LuaCSFunction(TextGradientColorWrap.get_topColor), new LuaCSFunction(TextGradientColorWrap.set_topColor));
		L.RegVar("bottomColor", new LuaCSFunction(TextGradientColorWrap.get_bottomColor), new LuaCSFunction(TextGradientColorWrap.set_bottomColor));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ModifyMesh(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the stack size including the receiver, so a call written
			// obj:ModifyMesh(vh) yields 2.
			int num = LuaDLL.lua_gettop(L);
			// The VertexHelper overload is tried first, and a Mesh is checked only when slot 2 is
			// not a VertexHelper. Any other count or type falls through to the throw below.
			if (num == 2 && TypeChecker.CheckTypes<VertexHelper>(L, 2))
			{
				TextGradientColor textGradientColor = (TextGradientColor)ToLua.CheckObject<TextGradientColor>(L, 1);
				// A plain ToObject is enough here because CheckTypes has already matched slot 2.
				VertexHelper vh = (VertexHelper)ToLua.ToObject(L, 2);
				textGradientColor.ModifyMesh(vh);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<Mesh>(L, 2))
			{
				TextGradientColor textGradientColor2 = (TextGradientColor)ToLua.CheckObject<TextGradientColor>(L, 1);
				Mesh mesh = (Mesh)ToLua.ToObject(L, 2);
				textGradientColor2.ModifyMesh(mesh);
				result = 0;
			}
			else
			{
				// luaL_throw raises a Lua error naming the method rather than picking an overload.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TextGradientColor.ModifyMesh");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Color32 is a struct, so this local holds a copy of topColor as it was at the time of
			// the read.
			Color32 color = ((TextGradientColor)obj).topColor;
			ToLua.PushValue<Color32>(L, color);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index topColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bottomColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Color32 color = ((TextGradientColor)obj).bottomColor;
			ToLua.PushValue<Color32>(L, color);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextGradientColor textGradientColor = (TextGradientColor)obj;
			// StackTraits<Color32>.Check converts and validates slot 2 before the assignment, so
			// an invalid value leaves topColor unchanged.
			Color32 topColor = StackTraits<Color32>.Check(L, 2);
			textGradientColor.topColor = topColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index topColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bottomColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextGradientColor textGradientColor = (TextGradientColor)obj;
			// bottomColor goes through the same conversion and validation.
			Color32 bottomColor = StackTraits<Color32>.Check(L, 2);
			textGradientColor.bottomColor = bottomColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bottomColor on a nil value");
		}
		return result;
	}
}
