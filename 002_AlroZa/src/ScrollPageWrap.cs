/*
 * Exposes the ScrollPage paging component to Lua through the tolua binding layer. Register builds
 * a class table that inherits from MonoBehaviour and maps each Lua name to a static callback here.
 * Each callback reads its arguments from the Lua stack, calls the matching ScrollPage member, and
 * pushes back zero or one result. Any C# exception is turned into a Lua error. The callbacks share
 * no state: the component instance always arrives as stack slot 1.
 */
using System;
using LuaInterface;

public class ScrollPageWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so each RegFunction and RegVar call must
	/// sit between them. Naming MonoBehaviour as the base lets Lua code reach inherited members
	/// through the same object.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScrollPage), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", new LuaCSFunction(ScrollPageWrap.Init));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(ScrollPageWrap.OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(ScrollPageWrap.OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(ScrollPageWrap.OnEndDrag));
		L.RegFunction("BtnLeftGo", new LuaCSFunction(ScrollPageWrap.BtnLeftGo));
		L.RegFunction("BtnRightGo", new LuaCSFunction(ScrollPageWrap.BtnRightGo));
		L.RegFunction("MoveToIndex", new LuaCSFunction(ScrollPageWrap.MoveToIndex));
		L.RegFunction("ResetPage", new LuaCSFunction(ScrollPageWrap.ResetPage));
		L.RegFunction("SetEasyTurn", new LuaCSFunction(ScrollPageWrap.SetEasyTurn));
		// Mapping __eq to op_Equality makes Lua's == operator use Unity object equality instead of
		// raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(ScrollPageWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Smooting", new LuaCSFunction(ScrollPageWrap.get_Smooting), new LuaCSFunction(ScrollPageWrap.set_Smooting));
		L.RegVar("IsVertical", new LuaCSFunction(ScrollPageWrap.get_IsVertical), new LuaCSFunction(ScrollPageWrap.set_IsVertical));
		L.RegVar("OnCenterChange", new LuaCSFunction(ScrollPageWrap.get_OnCenterChange), new LuaCSFunction(ScrollPageWrap.set_OnCenterChange));
		L.RegVar("OnPageChange", new LuaCSFunction(ScrollPageWrap.get_OnPageChange), new LuaCSFunction(ScrollPageWrap.set_OnPageChange));
		L.RegVar("OnBeginDragEvent", new LuaCSFunction(ScrollPageWrap.get_OnBeginDragEvent), new LuaCSFunction(ScrollPageWrap.set_OnBeginDragEvent));
		L.RegVar("OnEndDragEvent", new LuaCSFunction(ScrollPageWrap.get_OnEndDragEvent), new LuaCSFunction(ScrollPageWrap.set_OnEndDragEvent));
		L.RegVar("TotalItemCnt", new LuaCSFunction(ScrollPageWrap.get_TotalItemCnt), new LuaCSFunction(ScrollPageWrap.set_TotalItemCnt));
		L.RegVar("PerPageItemCount", new LuaCSFunction(ScrollPageWrap.get_PerPageItemCount), new LuaCSFunction(ScrollPageWrap.set_PerPageItemCount));
		// TotalIndex and CurIndex register no setter, so Lua can read them but has no way to
		// assign them through this binding.
		L.RegVar("TotalIndex", new LuaCSFunction(ScrollPageWrap.get_TotalIndex), null);
		L.RegVar("CurIndex", new LuaCSFunction(ScrollPageWrap.get_CurIndex), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a ScrollPage, so a wrong receiver
			// never reaches the cast.
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			scrollPage.Init();
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so a failing call surfaces in the
			// calling Lua script rather than escaping into native code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollPage.OnBeginDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollPage.OnDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			scrollPage.OnEndDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BtnLeftGo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			scrollPage.BtnLeftGo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BtnRightGo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			scrollPage.BtnRightGo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MoveToIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			// Lua numbers arrive as double, and the int cast truncates toward zero. For example,
			// 2.7 becomes 2 and -1.5 becomes -1, so a fractional index is silently rounded down in
			// magnitude.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			scrollPage.MoveToIndex(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResetPage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			scrollPage.ResetPage();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetEasyTurn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollPage scrollPage = (ScrollPage)ToLua.CheckObject<ScrollPage>(L, 1);
			// Narrows the Lua double to float, so very precise values lose digits.
			float t = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollPage.SetEasyTurn(t);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here, so a non-Unity operand makes this cast throw. The
			// catch block then reports it as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// null rather than by reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Smooting(IntPtr L)
	{
		// Declared outside the try block so the catch block can pass the possibly null instance to
		// the error helper.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			float smooting = scrollPage.Smooting;
			LuaDLL.lua_pushnumber(L, (double)smooting);
			result = 1;
		}
		catch (Exception e)
		{
			// Passes the instance and a nil-index message, so the Lua error can report indexing a
			// nil value when slot 1 held nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Smooting on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsVertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			bool isVertical = scrollPage.IsVertical;
			LuaDLL.lua_pushboolean(L, isVertical);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsVertical on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnCenterChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// Pushes the stored delegate back to Lua. A Lua function set earlier through the
			// setter is returned in its delegate form.
			Action<int> onCenterChange = scrollPage.OnCenterChange;
			ToLua.Push(L, onCenterChange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnCenterChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnPageChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			Action<int> onPageChange = scrollPage.OnPageChange;
			ToLua.Push(L, onPageChange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPageChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnBeginDragEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			Action onBeginDragEvent = scrollPage.OnBeginDragEvent;
			ToLua.Push(L, onBeginDragEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnBeginDragEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OnEndDragEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			Action onEndDragEvent = scrollPage.OnEndDragEvent;
			ToLua.Push(L, onEndDragEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnEndDragEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TotalItemCnt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			int totalItemCnt = scrollPage.TotalItemCnt;
			// Integer properties are pushed with lua_pushinteger, so Lua receives whole numbers.
			LuaDLL.lua_pushinteger(L, totalItemCnt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalItemCnt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PerPageItemCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			int perPageItemCount = scrollPage.PerPageItemCount;
			LuaDLL.lua_pushinteger(L, perPageItemCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PerPageItemCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TotalIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			int totalIndex = scrollPage.TotalIndex;
			LuaDLL.lua_pushinteger(L, totalIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_CurIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			int curIndex = scrollPage.CurIndex;
			LuaDLL.lua_pushinteger(L, curIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Smooting(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// The double-to-float narrowing here matches SetEasyTurn.
			float smooting = (float)LuaDLL.luaL_checknumber(L, 2);
			scrollPage.Smooting = smooting;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Smooting on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsVertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			scrollPage.IsVertical = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsVertical on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnCenterChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// CheckDelegate turns the Lua value in slot 2 into an Action<int>. The plain
			// assignment below stores that single delegate rather than combining it with one
			// already stored.
			Action<int> onCenterChange = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			scrollPage.OnCenterChange = onCenterChange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnCenterChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnPageChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			Action<int> onPageChange = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			scrollPage.OnPageChange = onPageChange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnPageChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnBeginDragEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// The same delegate conversion as OnCenterChange, but for a parameterless Action.
			Action onBeginDragEvent = (Action)ToLua.CheckDelegate<Action>(L, 2);
			scrollPage.OnBeginDragEvent = onBeginDragEvent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnBeginDragEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OnEndDragEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			Action onEndDragEvent = (Action)ToLua.CheckDelegate<Action>(L, 2);
			scrollPage.OnEndDragEvent = onEndDragEvent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnEndDragEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_TotalItemCnt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// The value is truncated toward zero like MoveToIndex's index, so 4.9 is stored as 4.
			int totalItemCnt = (int)LuaDLL.luaL_checknumber(L, 2);
			scrollPage.TotalItemCnt = totalItemCnt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalItemCnt on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PerPageItemCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ScrollPage scrollPage = (ScrollPage)obj;
			// Truncated the same way as TotalItemCnt.
			int perPageItemCount = (int)LuaDLL.luaL_checknumber(L, 2);
			scrollPage.PerPageItemCount = perPageItemCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PerPageItemCount on a nil value");
		}
		return result;
	}
}
