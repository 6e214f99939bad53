    /*
     * Exposes one closed generic list view type, ListViewCustom over TextListViewItem and
     * TextListViewData, to Lua through the ToLua binding library. Register must run first; it
     * binds each Lua-visible name to one of the static callbacks below, and the Lua runtime later
     * calls those callbacks with a raw state pointer. Most method callbacks follow the same path:
     * check the argument count or types on the Lua stack, fetch the target list view from index 1,
     * call the matching member, push any result and return how many values were pushed. Property
     * access goes through getter and setter pairs bound by RegVar. Every callback catches
     * exceptions and turns them into Lua errors so they never cross into native code.
     */
    using System;
    using LuaInterface;
    
    /// <summary>
    /// Has no fields, so all state lives in the Lua state passed to each callback and in the
    /// wrapped list view instances themselves.
    /// </summary>
    public class UIWidgets_ListViewCustom_TextListViewItem_TextListViewDataWrap
    {
    	/// <summary>
    	/// Builds the Lua class table for the list view type, and must run before any Lua code
    	/// touches these names. Every RegFunction and RegVar call has to sit between BeginClass and
    	/// EndClass so that it attaches to this class and not to another.
    	/// </summary>
    	public static void Register(LuaState L)
    	{
    		// Passing ListViewBase as the base type lets tolua fall back to the base class's
    		// bindings for any name not registered here. The third argument is the flat name under
    		// which Lua code finds this generic type.
    		L.BeginClass(typeof(UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>), typeof(UIWidgets.ListViewBase), "ListViewCustom_TextListViewItem_TextListViewData");
    		// Each RegFunction pairs a Lua method name with a static callback, so calling
    		// obj:Start() from Lua runs Start below with the list view at stack index 1.
    		L.RegFunction("Start", Start);
    		L.RegFunction("GetLayoutMargin", GetLayoutMargin);
    		L.RegFunction("IsSortEnabled", IsSortEnabled);
    		L.RegFunction("GetNearestIndex", GetNearestIndex);
    		L.RegFunction("GetItemSpacing", GetItemSpacing);
    		L.RegFunction("GetItemSpacingX", GetItemSpacingX);
    		L.RegFunction("GetItemSpacingY", GetItemSpacingY);
    		L.RegFunction("IsHorizontal", IsHorizontal);
    		L.RegFunction("Resize", Resize);
    		L.RegFunction("UpdateItems", UpdateItems);
    		L.RegFunction("Clear", Clear);
    		L.RegFunction("Add", Add);
    		L.RegFunction("Remove", Remove);
    		L.RegFunction("ScrollTo", ScrollTo);
    		L.RegFunction("GetItemPosition", GetItemPosition);
    		L.RegFunction("GetItemPositionBottom", GetItemPositionBottom);
    		L.RegFunction("Set", Set);
    		L.RegFunction("GetDefaultItemWidth", GetDefaultItemWidth);
    		L.RegFunction("GetDefaultItemHeight", GetDefaultItemHeight);
    		L.RegFunction("IsValid", IsValid);
    		L.RegFunction("ForEachComponent", ForEachComponent);
    		L.RegFunction("IsItemVisible", IsItemVisible);
    		L.RegFunction("GetVisibleIndicies", GetVisibleIndicies);
    		L.RegFunction("GetVisibleComponents", GetVisibleComponents);
    		L.RegFunction("OnEnable", OnEnable);
    		L.RegFunction("GetScrollRect", GetScrollRect);
    		L.RegFunction("GetItemsCount", GetItemsCount);
    		L.RegFunction("GetItemsPerBlock", GetItemsPerBlock);
    		L.RegFunction("GetNearestItemIndex", GetNearestItemIndex);
    		// Binds Lua's == operator for these objects to op_Equality. Lua only calls __eq when
    		// both operands are userdata and are not already the same raw value.
    		L.RegFunction("__eq", op_Equality);
    		// Uses the shared ToLua helper for tostring, so printing a list view in Lua shows the
    		// C# ToString text.
    		L.RegFunction("__tostring", ToLua.op_ToString);
    		// Each RegVar pairs a getter with a setter, so reading obj.DefaultItem in Lua runs
    		// get_DefaultItem and assigning to it runs set_DefaultItem.
    		L.RegVar("DefaultItem", get_DefaultItem, set_DefaultItem);
    		L.RegVar("LimitScrollValue", get_LimitScrollValue, set_LimitScrollValue);
    		L.RegVar("OnSelectObject", get_OnSelectObject, set_OnSelectObject);
    		L.RegVar("OnDeselectObject", get_OnDeselectObject, set_OnDeselectObject);
    		L.RegVar("OnPointerEnterObject", get_OnPointerEnterObject, set_OnPointerEnterObject);
    		L.RegVar("OnPointerExitObject", get_OnPointerExitObject, set_OnPointerExitObject);
    		L.RegVar("HighlightedBackgroundColor", get_HighlightedBackgroundColor, set_HighlightedBackgroundColor);
    		L.RegVar("HighlightedColor", get_HighlightedColor, set_HighlightedColor);
    		L.RegVar("FadeDuration", get_FadeDuration, set_FadeDuration);
    		L.RegVar("OnStartScrolling", get_OnStartScrolling, set_OnStartScrolling);
    		L.RegVar("OnEndScrolling", get_OnEndScrolling, set_OnEndScrolling);
    		L.RegVar("EndScrollDelay", get_EndScrollDelay, set_EndScrollDelay);
    		L.RegVar("DataSource", get_DataSource, set_DataSource);
    		// SelectedItem and SelectedItems register no setter, so Lua can read them but cannot
    		// assign to them.
    		L.RegVar("SelectedItem", get_SelectedItem, null);
    		L.RegVar("SelectedItems", get_SelectedItems, null);
    		L.RegVar("Sort", get_Sort, set_Sort);
    		L.RegVar("SortFunc", get_SortFunc, set_SortFunc);
    		L.RegVar("DefaultBackgroundColor", get_DefaultBackgroundColor, set_DefaultBackgroundColor);
    		L.RegVar("DefaultColor", get_DefaultColor, set_DefaultColor);
    		L.RegVar("SelectedBackgroundColor", get_SelectedBackgroundColor, set_SelectedBackgroundColor);
    		L.RegVar("SelectedColor", get_SelectedColor, set_SelectedColor);
    		L.RegVar("ScrollRect", get_ScrollRect, set_ScrollRect);
    		L.RegVar("Direction", get_Direction, set_Direction);
    		// Layout is registered read-only as well, with a null setter.
    		L.RegVar("Layout", get_Layout, null);
    		// Closes the class opened by BeginClass. Any registration placed after this call would
    		// not belong to the list view type.
    		L.EndClass();
    	}
    	
    	/// <summary>
    	/// The attribute lets the static method be handed to native Lua as a function pointer under
    	/// ahead-of-time compilation. Every callback in this class carries it for that reason.
    	/// </summary>
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Start(IntPtr L)
    	{
    		// Every return path sits inside the try, so an exception thrown by the list view
    		// itself also reaches the catch below.
    		try
    		{
    			// Only the receiver is expected, as supplied by Lua's colon call syntax. Passing
    			// any extra argument raises a Lua error before Start runs.
    			ToLua.CheckArgsCount(L, 1);
    			// CheckObject raises a Lua error when index 1 is nil or holds some other type, so
    			// obj is the expected list view from here on.
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			obj.Start();
    			// Returning 0 tells Lua that this call yields no results.
    			return 0;
    		}
    		catch(Exception e)
    		{
    			// Converts the C# exception into a Lua error and hands back its return value,
    			// which keeps the native calling contract intact.
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetLayoutMargin(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// The margin comes back as a Vector4, and ToLua.Push converts it into the Lua-side
    			// vector representation.
    			UnityEngine.Vector4 o = obj.GetLayoutMargin();
    			ToLua.Push(L, o);
    			// One value is now on the stack, so the Lua caller receives exactly one result.
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int IsSortEnabled(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// A bool maps directly onto a Lua boolean, with no conversion beyond
    			// lua_pushboolean.
    			bool o = obj.IsSortEnabled();
    			LuaDLL.lua_pushboolean(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetNearestIndex(IntPtr L)
    	{
    		try
    		{
    			// The count includes the receiver, so a value of 2 means one real argument was
    			// passed.
    			int count = LuaDLL.lua_gettop(L);
    			
    			// The PointerEventData overload is tested first. A value that passes this check
    			// never reaches the Vector2 branch.
    			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.EventSystems.PointerEventData>(L, 2))
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				// ToObject needs no second check here, because CheckTypes has just confirmed
    				// the type at index 2.
    				UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.ToObject(L, 2);
    				int o = obj.GetNearestIndex(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector2>(L, 2))
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				// ToVector2 reads the Lua vector at index 2 into a Unity Vector2 struct.
    				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
    				int o = obj.GetNearestIndex(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else
    			{
    				// Reached for any other argument count or type, for example a call with no
    				// argument or with a string. luaL_throw raises a Lua error naming the method.
    				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIWidgets.ListViewCustom<TextListViewItem,TextListViewData>.GetNearestIndex");
    			}
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemSpacing(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// The float spacing widens to a Lua number without loss. For example, 4.5f arrives
    			// in Lua as 4.5.
    			float o = obj.GetItemSpacing();
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemSpacingX(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Same path as GetItemSpacing, but for the X spacing.
    			float o = obj.GetItemSpacingX();
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemSpacingY(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Same path again, but for the Y spacing.
    			float o = obj.GetItemSpacingY();
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int IsHorizontal(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Pushes the orientation test result as a Lua boolean.
    			bool o = obj.IsHorizontal();
    			LuaDLL.lua_pushboolean(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Resize(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Resize takes no arguments and returns nothing, so the wrapper pushes no result.
    			obj.Resize();
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int UpdateItems(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Runs the list view's item update directly. Lua gets nothing back.
    			obj.UpdateItems();
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Clear(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Clear returns nothing to Lua. Whatever it does to the data or the visible items
    			// happens inside the list view.
    			obj.Clear();
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Add(IntPtr L)
    	{
    		try
    		{
    			// The arity alone cannot choose between the two Add overloads, so the type at
    			// index 2 decides.
    			int count = LuaDLL.lua_gettop(L);
    			
    			// TextListViewData is tested before ListViewItem. For any value that passes both
    			// checks, this order picks the data overload.
    			if (count == 2 && TypeChecker.CheckTypes<TextListViewData>(L, 2))
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				TextListViewData arg0 = (TextListViewData)ToLua.ToObject(L, 2);
    				// Add returns an int, which is pushed as a Lua integer.
    				int o = obj.Add(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else if (count == 2 && TypeChecker.CheckTypes<UIWidgets.ListViewItem>(L, 2))
    			{
    				// The second overload takes a ListViewItem and also hands an int back to Lua.
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				UIWidgets.ListViewItem arg0 = (UIWidgets.ListViewItem)ToLua.ToObject(L, 2);
    				int o = obj.Add(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else
    			{
    				// Any other count or argument type ends here with a Lua error naming Add.
    				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIWidgets.ListViewCustom<TextListViewItem,TextListViewData>.Add");
    			}
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Remove(IntPtr L)
    	{
    		try
    		{
    			int count = LuaDLL.lua_gettop(L);
    			
    			// Checking Int32 first sends any numeric argument to the index overload. Only
    			// non-numeric values are then tested as TextListViewData.
    			if (count == 2 && TypeChecker.CheckTypes<System.Int32>(L, 2))
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				// lua_tonumber yields a double, and the int cast truncates toward zero. For
    				// example, 2.9 becomes index 2 and -0.5 becomes 0.
    				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
    				obj.Remove(arg0);
    				// Removing by index returns no results to Lua, unlike the data overload below,
    				// which returns an int.
    				return 0;
    			}
    			else if (count == 2 && TypeChecker.CheckTypes<TextListViewData>(L, 2))
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				TextListViewData arg0 = (TextListViewData)ToLua.ToObject(L, 2);
    				// Removing by data yields an int that is passed on to the Lua caller.
    				int o = obj.Remove(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else
    			{
    				// Any other call shape, such as a string argument or two extra arguments,
    				// raises a Lua error.
    				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIWidgets.ListViewCustom<TextListViewItem,TextListViewData>.Remove");
    			}
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int ScrollTo(IntPtr L)
    	{
    		try
    		{
    			// Requires the receiver plus exactly one index.
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// luaL_checknumber raises a Lua error for a non-numeric argument. The cast
    			// truncates, so 3.7 scrolls to index 3.
    			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
    			obj.ScrollTo(arg0);
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemPosition(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// The index is truncated to an int in the same way as in ScrollTo.
    			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
    			// The float position is returned as a Lua number.
    			float o = obj.GetItemPosition(arg0);
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemPositionBottom(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
    			// Takes the same truncated index as GetItemPosition, but queries the bottom
    			// position instead.
    			float o = obj.GetItemPositionBottom(arg0);
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int Set(IntPtr L)
    	{
    		try
    		{
    			// Unlike Add and Remove, the two Set overloads differ in arity, so the count alone
    			// picks the branch.
    			int count = LuaDLL.lua_gettop(L);
    			
    			// No type test guards this branch. CheckObject below raises a Lua error if index 2
    			// is not TextListViewData.
    			if (count == 2)
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				TextListViewData arg0 = (TextListViewData)ToLua.CheckObject<TextListViewData>(L, 2);
    				// The int from Set is pushed as a Lua integer.
    				int o = obj.Set(arg0);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else if (count == 3)
    			{
    				UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    				TextListViewData arg0 = (TextListViewData)ToLua.CheckObject<TextListViewData>(L, 2);
    				// The flag at index 3 must be a Lua boolean. Any other value raises a Lua
    				// error rather than being read as true or false.
    				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
    				int o = obj.Set(arg0, arg1);
    				LuaDLL.lua_pushinteger(L, o);
    				return 1;
    			}
    			else
    			{
    				// A count other than 2 or 3, for example a call with no data at all, raises a
    				// Lua error naming Set.
    				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIWidgets.ListViewCustom<TextListViewItem,TextListViewData>.Set");
    			}
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetDefaultItemWidth(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Pushes the default item width as a Lua number.
    			float o = obj.GetDefaultItemWidth();
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetDefaultItemHeight(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Same as the width query, but for the default item height.
    			float o = obj.GetDefaultItemHeight();
    			LuaDLL.lua_pushnumber(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int IsValid(IntPtr L)
    	{
    		try
    		{
    			// Requires exactly one index argument after the receiver.
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
    			// The index is truncated to an int before the check, so 1.9 is tested as 1.
    			bool o = obj.IsValid(arg0);
    			LuaDLL.lua_pushboolean(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int ForEachComponent(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// CheckDelegate turns the Lua function at index 2 into an Action over
    			// ListViewItem. The list view decides when, and for which components, that
    			// function runs.
    			System.Action<UIWidgets.ListViewItem> arg0 = (System.Action<UIWidgets.ListViewItem>)ToLua.CheckDelegate<System.Action<UIWidgets.ListViewItem>>(L, 2);
    			obj.ForEachComponent(arg0);
    			// The callback results are not collected, so ForEachComponent pushes nothing back
    			// to Lua.
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int IsItemVisible(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 2);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Truncates the Lua number to an int before asking whether that item is visible.
    			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
    			bool o = obj.IsItemVisible(arg0);
    			LuaDLL.lua_pushboolean(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetVisibleIndicies(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// The list of visible indices comes back as a C# List of Int32.
    			System.Collections.Generic.List<System.Int32> o = obj.GetVisibleIndicies();
    			// The list is pushed with PushSealed, the same helper used for SelectedItems
    			// further down.
    			ToLua.PushSealed(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetVisibleComponents(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Returns a List of the visible TextListViewItem components, pushed with the same
    			// helper.
    			System.Collections.Generic.List<TextListViewItem> o = obj.GetVisibleComponents();
    			ToLua.PushSealed(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int OnEnable(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Invokes OnEnable directly from Lua. Unity also calls a method of this name on
    			// its own when the component becomes enabled.
    			obj.OnEnable();
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetScrollRect(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Pushes the ScrollRect the list view reports through ToLua.Push.
    			UnityEngine.UI.ScrollRect o = obj.GetScrollRect();
    			ToLua.Push(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemsCount(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// The item count is pushed as a Lua integer.
    			int o = obj.GetItemsCount();
    			LuaDLL.lua_pushinteger(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetItemsPerBlock(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Pushes the items-per-block count as a Lua integer.
    			int o = obj.GetItemsPerBlock();
    			LuaDLL.lua_pushinteger(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int GetNearestItemIndex(IntPtr L)
    	{
    		try
    		{
    			ToLua.CheckArgsCount(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)ToLua.CheckObject<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>(L, 1);
    			// Unlike GetNearestIndex, this takes no argument beyond the receiver.
    			int o = obj.GetNearestItemIndex();
    			LuaDLL.lua_pushinteger(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int op_Equality(IntPtr L)
    	{
    		try
    		{
    			// Both operands of Lua's == arrive here, at indices 1 and 2.
    			ToLua.CheckArgsCount(L, 2);
    			// The cast throws InvalidCastException if the operand is not a UnityEngine.Object.
    			// The catch reports that as a Lua error.
    			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
    			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
    			// This uses UnityEngine.Object's overloaded equality rather than plain reference
    			// equality, so a destroyed object compares equal to null.
    			bool o = arg0 == arg1;
    			LuaDLL.lua_pushboolean(L, o);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e);
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_DefaultItem(IntPtr L)
    	{
    		// o is declared outside the try so the catch can pass it on. This lets the error
    		// distinguish a nil receiver from other failures.
    		object o = null;
    		
    		try
    		{
    			// Reads the receiver without a type check. The cast on the next line is what
    			// rejects a wrong type.
    			o = ToLua.ToObject(L, 1);
    			// A nil receiver leaves o null, and reading DefaultItem then throws
    			// NullReferenceException. A different type throws InvalidCastException instead.
    			TextListViewItem ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).DefaultItem;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			// Passes the receiver and a message naming the property, so indexing a nil value
    			// reports which member was read.
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultItem on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_LimitScrollValue(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Pushes the bool property as a Lua boolean.
    			bool ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).LimitScrollValue;
    			LuaDLL.lua_pushboolean(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LimitScrollValue on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnSelectObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Reads the select event object, which is pushed with PushObject rather than Push.
    			UIWidgets.ListViewCustomEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnSelectObject;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnDeselectObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The deselect event is read and pushed in the same way.
    			UIWidgets.ListViewCustomEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnDeselectObject;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDeselectObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnPointerEnterObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The pointer-enter event is read and pushed like the select event.
    			UIWidgets.ListViewCustomEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnPointerEnterObject;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPointerEnterObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnPointerExitObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The pointer-exit event follows the same path.
    			UIWidgets.ListViewCustomEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnPointerExitObject;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPointerExitObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_HighlightedBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Color is a struct, so Lua receives a copy. Changing it in Lua has no effect
    			// until it is written back through the setter.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).HighlightedBackgroundColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighlightedBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_HighlightedColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// This is also a copy of the Color value, so it must be written back through
    			// set_HighlightedColor to take effect.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).HighlightedColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighlightedColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_FadeDuration(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Pushes the float duration as a Lua number.
    			float ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).FadeDuration;
    			LuaDLL.lua_pushnumber(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FadeDuration on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnStartScrolling(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// UnityEvent is a class, so Lua receives a reference to the list view's own event.
    			// Listeners added through that reference attach to the list view.
    			UnityEngine.Events.UnityEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnStartScrolling;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStartScrolling on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_OnEndScrolling(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The end-scroll event is also passed by reference, in the same way as the
    			// start-scroll event.
    			UnityEngine.Events.UnityEvent ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).OnEndScrolling;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndScrolling on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_EndScrollDelay(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Pushes the float delay as a Lua number.
    			float ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).EndScrollDelay;
    			LuaDLL.lua_pushnumber(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndScrollDelay on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_DataSource(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Reads the backing ObservableList of TextListViewData and pushes it with
    			// PushObject.
    			UIWidgets.ObservableList<TextListViewData> ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).DataSource;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DataSource on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_SelectedItem(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Only a getter exists for SelectedItem. The value is pushed with PushObject.
    			TextListViewData ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).SelectedItem;
    			ToLua.PushObject(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedItem on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_SelectedItems(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The selected data list is pushed with PushSealed.
    			System.Collections.Generic.List<TextListViewData> ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).SelectedItems;
    			ToLua.PushSealed(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedItems on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_Sort(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Pushes the Sort flag as a Lua boolean.
    			bool ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).Sort;
    			LuaDLL.lua_pushboolean(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sort on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_SortFunc(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Reads the sorting delegate, which maps one sequence of data to another, and
    			// pushes it to Lua.
    			System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).SortFunc;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortFunc on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_DefaultBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Returns a copy of the default background Color.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).DefaultBackgroundColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_DefaultColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Returns a copy of the default Color.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).DefaultColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_SelectedBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Returns a copy of the selected background Color.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).SelectedBackgroundColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_SelectedColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Returns a copy of the selected Color.
    			UnityEngine.Color ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).SelectedColor;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_ScrollRect(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Reads the ScrollRect property. This is a separate registration from the
    			// GetScrollRect method above.
    			UnityEngine.UI.ScrollRect ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).ScrollRect;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRect on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_Direction(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// The ListViewDirection enum value is pushed through ToLua.Push.
    			UIWidgets.ListViewDirection ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).Direction;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int get_Layout(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			// Layout has no setter, so this getter is the only Lua access to the EasyLayout
    			// instance.
    			EasyLayout.EasyLayout ret = ((UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o).Layout;
    			ToLua.Push(L, ret);
    			return 1;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Layout on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_DefaultItem(IntPtr L)
    	{
    		// As with the getters, o stays visible to the catch so that a nil receiver can be
    		// reported.
    		object o = null;
    		
    		try
    		{
    			// Index 1 is the receiver, and index 2 holds the value being assigned.
    			o = ToLua.ToObject(L, 1);
    			// A wrong receiver type throws InvalidCastException here. A nil receiver only
    			// fails later, when the property is assigned.
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// CheckObject raises a Lua error if the new value is not a TextListViewItem, so
    			// the property is never set from a wrong type.
    			TextListViewItem arg0 = (TextListViewItem)ToLua.CheckObject<TextListViewItem>(L, 2);
    			obj.DefaultItem = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			// Failures are reported with the same nil-index message as the matching getter.
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultItem on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_LimitScrollValue(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// The value must be a Lua boolean. Any other type raises a Lua error before the
    			// property changes.
    			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
    			obj.LimitScrollValue = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LimitScrollValue on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnSelectObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// The new event must already be a ListViewCustomEvent object. It replaces the
    			// previous event object outright.
    			UIWidgets.ListViewCustomEvent arg0 = (UIWidgets.ListViewCustomEvent)ToLua.CheckObject<UIWidgets.ListViewCustomEvent>(L, 2);
    			obj.OnSelectObject = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelectObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnDeselectObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Replaces the deselect event with a new ListViewCustomEvent object.
    			UIWidgets.ListViewCustomEvent arg0 = (UIWidgets.ListViewCustomEvent)ToLua.CheckObject<UIWidgets.ListViewCustomEvent>(L, 2);
    			obj.OnDeselectObject = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDeselectObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnPointerEnterObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Replaces the pointer-enter event in the same way.
    			UIWidgets.ListViewCustomEvent arg0 = (UIWidgets.ListViewCustomEvent)ToLua.CheckObject<UIWidgets.ListViewCustomEvent>(L, 2);
    			obj.OnPointerEnterObject = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPointerEnterObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnPointerExitObject(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Replaces the pointer-exit event in the same way.
    			UIWidgets.ListViewCustomEvent arg0 = (UIWidgets.ListViewCustomEvent)ToLua.CheckObject<UIWidgets.ListViewCustomEvent>(L, 2);
    			obj.OnPointerExitObject = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPointerExitObject on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_HighlightedBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// ToColor reads index 2 directly, with no separate check call, unlike the numeric
    			// and object setters.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.HighlightedBackgroundColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighlightedBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_HighlightedColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Reads the new highlighted color with ToColor, just as the background setter
    			// does.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.HighlightedColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighlightedColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_FadeDuration(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// luaL_checknumber returns a double, which narrows to float. For example, 0.1
    			// becomes the nearest float value, about 0.100000001.
    			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
    			obj.FadeDuration = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FadeDuration on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnStartScrolling(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Replaces the whole UnityEvent object. Listeners attached to the old event object
    			// are no longer reached through this property.
    			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
    			obj.OnStartScrolling = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStartScrolling on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_OnEndScrolling(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Replaces the end-scroll event object in the same way.
    			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
    			obj.OnEndScrolling = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndScrolling on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_EndScrollDelay(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Narrows the Lua number to float, just as set_FadeDuration does.
    			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
    			obj.EndScrollDelay = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndScrollDelay on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_DataSource(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// The new source must already be an ObservableList of TextListViewData. A plain
    			// Lua table does not pass CheckObject.
    			UIWidgets.ObservableList<TextListViewData> arg0 = (UIWidgets.ObservableList<TextListViewData>)ToLua.CheckObject<UIWidgets.ObservableList<TextListViewData>>(L, 2);
    			obj.DataSource = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DataSource on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_Sort(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Requires a Lua boolean for the Sort flag.
    			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
    			obj.Sort = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Sort on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_SortFunc(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// CheckDelegate wraps the Lua function at index 2 in a Func over sequences of
    			// TextListViewData. That delegate becomes the list view's sorting function.
    			System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> arg0 = (System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>>)ToLua.CheckDelegate<System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>>>(L, 2);
    			obj.SortFunc = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortFunc on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_DefaultBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Writes a new default background color read with ToColor.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.DefaultBackgroundColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_DefaultColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Writes a new default color read with ToColor.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.DefaultColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_SelectedBackgroundColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Writes a new selected background color read with ToColor.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.SelectedBackgroundColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedBackgroundColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_SelectedColor(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// Writes a new selected color read with ToColor.
    			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
    			obj.SelectedColor = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedColor on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_ScrollRect(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// The value must be a UnityEngine.UI.ScrollRect, or CheckObject raises a Lua
    			// error.
    			UnityEngine.UI.ScrollRect arg0 = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 2);
    			obj.ScrollRect = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRect on a nil value");
    		}
    	}
    	
    	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    	static int set_Direction(IntPtr L)
    	{
    		object o = null;
    		
    		try
    		{
    			o = ToLua.ToObject(L, 1);
    			UIWidgets.ListViewCustom<TextListViewItem, TextListViewData> obj = (UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>)o;
    			// CheckObject with the enum type validates index 2, and the cast then unboxes it
    			// into ListViewDirection.
    			UIWidgets.ListViewDirection arg0 = (UIWidgets.ListViewDirection)ToLua.CheckObject(L, 2, typeof(UIWidgets.ListViewDirection));
    			obj.Direction = arg0;
    			return 0;
    		}
    		catch(Exception e)
    		{
    			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
    		}
    	}
    }
