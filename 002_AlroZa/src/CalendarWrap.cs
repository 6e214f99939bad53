/// <summary>
/// Exposes the Calendar UI component to Lua. Register declares Calendar as a Lua class with
/// UIBehaviour as its base type, and maps each member name to a static callback. Lua property reads
/// go to the get_ functions, writes go to the set_ functions, and == between two Calendar values
/// goes to op_Equality. Each callback reads its arguments from the Lua stack at L and returns how
/// many results it pushed. Any C# exception becomes a Lua error through toluaL_exception instead of
/// escaping into the native caller.
/// </summary>
public class CalendarWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code uses Calendar. Every registration must sit
	/// between BeginClass and EndClass, which open and close the class being described.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Calendar), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(CalendarWrap.op_Equality));
		// Uses the shared ToLua op_ToString rather than a Calendar-specific conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so from Lua each of these names reads and writes
		// like a field.
		L.RegVar("CalendarType", new LuaInterface.LuaCSFunction(CalendarWrap.get_CalendarType), new LuaInterface.LuaCSFunction(CalendarWrap.set_CalendarType));
		L.RegVar("DisplayType", new LuaInterface.LuaCSFunction(CalendarWrap.get_DisplayType), new LuaInterface.LuaCSFunction(CalendarWrap.set_DisplayType));
		L.RegVar("onDayClick", new LuaInterface.LuaCSFunction(CalendarWrap.get_onDayClick), new LuaInterface.LuaCSFunction(CalendarWrap.set_onDayClick));
		L.RegVar("onMonthClick", new LuaInterface.LuaCSFunction(CalendarWrap.get_onMonthClick), new LuaInterface.LuaCSFunction(CalendarWrap.set_onMonthClick));
		L.RegVar("onYearClick", new LuaInterface.LuaCSFunction(CalendarWrap.get_onYearClick), new LuaInterface.LuaCSFunction(CalendarWrap.set_onYearClick));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable back from native Lua code, which
	/// ahead-of-time platforms such as IL2CPP need for reverse callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two references to the same component
			// give true and a destroyed object compares equal to null.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CalendarType(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver that was read, or null if
		// ToObject itself threw, to toluaL_exception along with the nil-index message.
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If the Lua value is nil, o is null and the cast succeeds, but reading the property
			// throws, which lands in the catch below.
			E_CalendarType calendarType = ((Calendar)o).CalendarType;
			LuaInterface.ToLua.Push(L, calendarType);
			// One value, the enum, is left on the stack for Lua.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CalendarType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads DisplayType the same way get_CalendarType reads CalendarType and pushes the enum as
	/// the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DisplayType(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			E_DisplayType displayType = ((Calendar)o).DisplayType;
			LuaInterface.ToLua.Push(L, displayType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onDayClick(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Calendar.DayClickEvent onDayClick = ((Calendar)o).onDayClick;
			// The event fields are pushed with PushObject, unlike the enum getters, which use
			// Push.
			LuaInterface.ToLua.PushObject(L, onDayClick);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDayClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same read-then-push shape as get_onDayClick, for the month event field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onMonthClick(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Calendar.MonthClickEvent onMonthClick = ((Calendar)o).onMonthClick;
			LuaInterface.ToLua.PushObject(L, onMonthClick);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onMonthClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same read-then-push shape as get_onDayClick, for the year event field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onYearClick(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Calendar.YearClickEvent onYearClick = ((Calendar)o).onYearClick;
			LuaInterface.ToLua.PushObject(L, onYearClick);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onYearClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CalendarType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The receiver is taken with an unchecked ToObject and a plain cast, while the new
			// value at index 2 is type-checked, so a wrong value type throws before anything is
			// assigned.
			Calendar obj2 = (Calendar)obj;
			E_CalendarType calendarType = (E_CalendarType)LuaInterface.ToLua.CheckObject(L, 2, typeof(E_CalendarType));
			obj2.CalendarType = calendarType;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CalendarType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DisplayType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Calendar obj2 = (Calendar)obj;
			// CheckObject with typeof(E_DisplayType) raises an error if index 2 does not hold that
			// enum.
			E_DisplayType displayType = (E_DisplayType)LuaInterface.ToLua.CheckObject(L, 2, typeof(E_DisplayType));
			obj2.DisplayType = displayType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisplayType on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onDayClick(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Calendar obj2 = (Calendar)obj;
			// The assignment replaces the whole event object stored in the field; it does not add
			// to the old one.
			Calendar.DayClickEvent onDayClick = (Calendar.DayClickEvent)LuaInterface.ToLua.CheckObject<Calendar.DayClickEvent>(L, 2);
			obj2.onDayClick = onDayClick;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onDayClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onMonthClick(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Calendar obj2 = (Calendar)obj;
			// Same check-then-replace pattern as set_onDayClick, for the month event.
			Calendar.MonthClickEvent onMonthClick = (Calendar.MonthClickEvent)LuaInterface.ToLua.CheckObject<Calendar.MonthClickEvent>(L, 2);
			obj2.onMonthClick = onMonthClick;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onMonthClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onYearClick(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Calendar obj2 = (Calendar)obj;
			// Same check-then-replace pattern as set_onDayClick, for the year event.
			Calendar.YearClickEvent onYearClick = (Calendar.YearClickEvent)LuaInterface.ToLua.CheckObject<Calendar.YearClickEvent>(L, 2);
			obj2.onYearClick = onYearClick;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onYearClick on a nil value");
		}
		return result;
	}
}
