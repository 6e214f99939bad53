/*
 * ToLua binding that registers SDK.SDKWrapper as a Lua class. Register maps each Lua name to a
 * static callback and adds read-only vars for Instance and four properties. Each method callback
 * checks the stack's argument count and takes the wrapper from slot 1, which is the Lua self. It
 * then converts the remaining slots to C# types, calls the matching wrapper member, pushes any
 * result, and returns how many values it pushed. Every C# exception is caught and turned into a
 * Lua error by toluaL_exception. Lua reaches the object through Instance and calls its methods
 * with colon syntax, so the object lands in slot 1.
 */
using System;
using LuaInterface;

public class SDK_SDKWrapperWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table for SDK.SDKWrapper with System.Object as its base. Every
		// RegFunction and RegVar up to EndClass attaches to this table, so new entries must go
		// before EndClass.
		L.BeginClass(typeof(SDK.SDKWrapper), typeof(System.Object));
		L.RegFunction("GetChannel", new LuaCSFunction(GetChannel));
		L.RegFunction("SaveAppStep", new LuaCSFunction(SaveAppStep));
		L.RegFunction("GetAppId", new LuaCSFunction(GetAppId));
		L.RegFunction("SDKInit", new LuaCSFunction(SDKInit));
		L.RegFunction("DoLogin", new LuaCSFunction(DoLogin));
		L.RegFunction("DoLoginQQ", new LuaCSFunction(DoLoginQQ));
		L.RegFunction("DoLoginWeChat", new LuaCSFunction(DoLoginWeChat));
		L.RegFunction("DoLoginVisitor", new LuaCSFunction(DoLoginVisitor));
		L.RegFunction("HadLogin", new LuaCSFunction(HadLogin));
		L.RegFunction("DoLogout", new LuaCSFunction(DoLogout));
		L.RegFunction("IsUseSDKLogin", new LuaCSFunction(IsUseSDKLogin));
		L.RegFunction("SdkUserBindPhone", new LuaCSFunction(SdkUserBindPhone));
		L.RegFunction("OpenUserCenter", new LuaCSFunction(OpenUserCenter));
		L.RegFunction("ShowAccountCenter", new LuaCSFunction(ShowAccountCenter));
		L.RegFunction("Pay", new LuaCSFunction(Pay));
		L.RegFunction("CustomPay", new LuaCSFunction(CustomPay));
		L.RegFunction("GetKeyStringValue", new LuaCSFunction(GetKeyStringValue));
		L.RegFunction("GetMacAddr", new LuaCSFunction(GetMacAddr));
		L.RegFunction("GetImei", new LuaCSFunction(GetImei));
		L.RegFunction("GetModel", new LuaCSFunction(GetModel));
		L.RegFunction("GetSystemVersion", new LuaCSFunction(GetSystemVersion));
		L.RegFunction("GetBatteryAndNetState", new LuaCSFunction(GetBatteryAndNetState));
		L.RegFunction("HasCutout", new LuaCSFunction(HasCutout));
		L.RegFunction("GetCutoutInfo", new LuaCSFunction(GetCutoutInfo));
		L.RegFunction("CheckHuganbao", new LuaCSFunction(CheckHuganbao));
		L.RegFunction("GetJPushRID", new LuaCSFunction(GetJPushRID));
		L.RegFunction("GetRalleDexPF", new LuaCSFunction(GetRalleDexPF));
		L.RegFunction("ReportBI", new LuaCSFunction(ReportBI));
		L.RegFunction("SubmitExtraData", new LuaCSFunction(SubmitExtraData));
		// One Lua name covers all three C# overloads; the callback picks one by argument count.
		L.RegFunction("AddLocalPush", new LuaCSFunction(AddLocalPush));
		L.RegFunction("RemoveLocalPush", new LuaCSFunction(RemoveLocalPush));
		L.RegFunction("ClearBadge", new LuaCSFunction(ClearBadge));
		L.RegFunction("YouMengShare", new LuaCSFunction(YouMengShare));
		L.RegFunction("OpenPhotoLibrary", new LuaCSFunction(OpenPhotoLibrary));
		L.RegFunction("OpenCamera", new LuaCSFunction(OpenCamera));
		L.RegFunction("SaveImageToPhotoLibrary", new LuaCSFunction(SaveImageToPhotoLibrary));
		L.RegFunction("UpdateAndroidAPK", new LuaCSFunction(UpdateAndroidAPK));
		L.RegFunction("GetProgress", new LuaCSFunction(GetProgress));
		L.RegFunction("Install", new LuaCSFunction(Install));
		L.RegFunction("DelInstallApk", new LuaCSFunction(DelInstallApk));
		L.RegFunction("ShowCustomerService", new LuaCSFunction(ShowCustomerService));
		L.RegFunction("OpenUserServer", new LuaCSFunction(OpenUserServer));
		L.RegFunction("OpenTapTapMoment", new LuaCSFunction(OpenTapTapMoment));
		L.RegFunction("ShowRequestStoreReview", new LuaCSFunction(ShowRequestStoreReview));
		L.RegFunction("SetSdkVisible", new LuaCSFunction(SetSdkVisible));
		L.RegFunction("IsUseSDKExit", new LuaCSFunction(IsUseSDKExit));
		L.RegFunction("DoExit", new LuaCSFunction(DoExit));
		L.RegFunction("RestartApplication", new LuaCSFunction(RestartApplication));
		// Registers the __tostring metamethod, so tostring on a wrapper in Lua goes through
		// ToLua's op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each var takes a getter and a setter. The null setters make these five readable but not
		// assignable from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.RegVar("Channel", new LuaCSFunction(get_Channel), null);
		L.RegVar("ChannelName", new LuaCSFunction(get_ChannelName), null);
		L.RegVar("GetAppVersion", new LuaCSFunction(get_GetAppVersion), null);
		L.RegVar("udid", new LuaCSFunction(get_udid), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets the native Lua side call this static method under ahead-of-time
	/// compilation such as IL2CPP. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChannel(IntPtr L)
	{
		try
		{
			// A count of one means only self, so Lua must write wrapper:GetChannel(). A dot call
			// with no object fails this count check and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 does not hold an SDK.SDKWrapper, before any
			// SDK code runs.
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			int o = obj.GetChannel();
			LuaDLL.lua_pushinteger(L, o);
			// The return value tells Lua how many results were pushed: one here, zero for members
			// that return nothing.
			return 1;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error, so a C# failure inside the SDK surfaces as a
			// Lua error and does not escape into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveAppStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string step = ToLua.CheckString(L, 2);
			obj.SaveAppStep(step);
			// Zero results: SaveAppStep gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			int o = obj.GetAppId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SDKInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.SDKInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoLogin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLoginQQ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoLoginQQ();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLoginWeChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoLoginWeChat();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLoginVisitor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoLoginVisitor();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HadLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			bool o = obj.HadLogin();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLogout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoLogout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsUseSDKLogin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			bool o = obj.IsUseSDKLogin();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SdkUserBindPhone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.SdkUserBindPhone();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenUserCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.OpenUserCenter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAccountCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.ShowAccountCenter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		try
		{
			// Ten slots: self followed by the nine Pay arguments, in the same order as
			// SDKWrapper.Pay.
			ToLua.CheckArgsCount(L, 10);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string appuserid = ToLua.CheckString(L, 2);
			// Lua numbers arrive as double, and the int cast truncates toward zero, so 1001.7
			// becomes 1001 and -2.5 becomes -2.
			int waresid = (int)LuaDLL.luaL_checknumber(L, 3);
			// Narrowing to float keeps about seven significant digits. A price of 6.0 stays exact,
			// while 0.1 becomes the nearest float, 0.100000001490116.
			float iprice = (float)LuaDLL.luaL_checknumber(L, 4);
			string cporderid = ToLua.CheckString(L, 5);
			string notifyurl = ToLua.CheckString(L, 6);
			string paykey = ToLua.CheckString(L, 7);
			string productName = ToLua.CheckString(L, 8);
			string value = ToLua.CheckString(L, 9);
			string serverIP = ToLua.CheckString(L, 10);
			obj.Pay(appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CustomPay(IntPtr L)
	{
		try
		{
			// Eleven slots: self, payType, then the same nine values Pay takes, each shifted one
			// slot to the right.
			ToLua.CheckArgsCount(L, 11);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string payType = ToLua.CheckString(L, 2);
			string appuserid = ToLua.CheckString(L, 3);
			int waresid = (int)LuaDLL.luaL_checknumber(L, 4);
			float iprice = (float)LuaDLL.luaL_checknumber(L, 5);
			string cporderid = ToLua.CheckString(L, 6);
			string notifyurl = ToLua.CheckString(L, 7);
			string paykey = ToLua.CheckString(L, 8);
			string productName = ToLua.CheckString(L, 9);
			string value = ToLua.CheckString(L, 10);
			string serverIP = ToLua.CheckString(L, 11);
			obj.CustomPay(payType, appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKeyStringValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string key = ToLua.CheckString(L, 2);
			string o = obj.GetKeyStringValue(key);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMacAddr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetMacAddr();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetImei(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetImei();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetModel();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSystemVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetSystemVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBatteryAndNetState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			int o = obj.GetBatteryAndNetState();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasCutout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			bool o = obj.HasCutout();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCutoutInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetCutoutInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHuganbao(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string huganbaoPackageName = ToLua.CheckString(L, 2);
			// The result is pushed as a boolean, so Lua receives true or false directly rather
			// than a number.
			bool o = obj.CheckHuganbao(huganbaoPackageName);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetJPushRID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetJPushRID();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRalleDexPF(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string o = obj.GetRalleDexPF();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReportBI(IntPtr L)
	{
		try
		{
			// Three slots: self, name and jsonData. The JSON travels as a plain string and is not
			// parsed on this side.
			ToLua.CheckArgsCount(L, 3);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string name = ToLua.CheckString(L, 2);
			string jsonData = ToLua.CheckString(L, 3);
			obj.ReportBI(name, jsonData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SubmitExtraData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string extraData = ToLua.CheckString(L, 2);
			obj.SubmitExtraData(extraData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLocalPush(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, self included, and that count alone
			// selects the overload.
			int count = LuaDLL.lua_gettop(L);

			// Eight means self plus seven, which is the delay form. Example:
			// wrapper:AddLocalPush(id, title, sub, body, false, 1, 60) gives a count of 8 and
			// calls the delaySecond overload with 60.
			if (count == 8)
			{
				SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
				string identifier = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string subTitle = ToLua.CheckString(L, 4);
				string body = ToLua.CheckString(L, 5);
				// isRepeat sits in slot 6 and badge in slot 7 in all three forms. Only the slots
				// from 8 on differ between them.
				bool isRepeat = LuaDLL.luaL_checkboolean(L, 6);
				int badge = (int)LuaDLL.luaL_checknumber(L, 7);
				int delaySecond = (int)LuaDLL.luaL_checknumber(L, 8);
				obj.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, delaySecond);
				return 0;
			}
			else if (count == 11)
			{
				SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
				string identifier = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string subTitle = ToLua.CheckString(L, 4);
				string body = ToLua.CheckString(L, 5);
				bool isRepeat = LuaDLL.luaL_checkboolean(L, 6);
				int badge = (int)LuaDLL.luaL_checknumber(L, 7);
				int weekday = (int)LuaDLL.luaL_checknumber(L, 8);
				int hour = (int)LuaDLL.luaL_checknumber(L, 9);
				int minute = (int)LuaDLL.luaL_checknumber(L, 10);
				int second = (int)LuaDLL.luaL_checknumber(L, 11);
				obj.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, weekday, hour, minute, second);
				return 0;
			}
			else if (count == 13)
			{
				SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
				string identifier = ToLua.CheckString(L, 2);
				string title = ToLua.CheckString(L, 3);
				string subTitle = ToLua.CheckString(L, 4);
				string body = ToLua.CheckString(L, 5);
				bool isRepeat = LuaDLL.luaL_checkboolean(L, 6);
				int badge = (int)LuaDLL.luaL_checknumber(L, 7);
				int year = (int)LuaDLL.luaL_checknumber(L, 8);
				int month = (int)LuaDLL.luaL_checknumber(L, 9);
				int day = (int)LuaDLL.luaL_checknumber(L, 10);
				int hour = (int)LuaDLL.luaL_checknumber(L, 11);
				int minute = (int)LuaDLL.luaL_checknumber(L, 12);
				int second = (int)LuaDLL.luaL_checknumber(L, 13);
				obj.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, year, month, day, hour, minute, second);
				return 0;
			}
			else
			{
				// Any other count, such as 9, 10 or 12, calls nothing and raises this Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SDK.SDKWrapper.AddLocalPush");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveLocalPush(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string identifier = ToLua.CheckString(L, 2);
			obj.RemoveLocalPush(identifier);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearBadge(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.ClearBadge();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int YouMengShare(IntPtr L)
	{
		try
		{
			// Three slots: self, platform and path. Both strings go to YouMengShare unchanged.
			ToLua.CheckArgsCount(L, 3);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string platform = ToLua.CheckString(L, 2);
			string path = ToLua.CheckString(L, 3);
			obj.YouMengShare(platform, path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenPhotoLibrary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.OpenPhotoLibrary();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.OpenCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveImageToPhotoLibrary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string savePath = ToLua.CheckString(L, 2);
			obj.SaveImageToPhotoLibrary(savePath);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAndroidAPK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			string apkUrl = ToLua.CheckString(L, 2);
			obj.UpdateAndroidAPK(apkUrl);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetProgress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			// Progress comes back as an int and is pushed as a Lua integer. Each Lua call asks the
			// back end again.
			int o = obj.GetProgress();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Install(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.Install();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelInstallApk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DelInstallApk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowCustomerService(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			// Slot 2 must be read as a boolean. The flag goes straight through to
			// ShowCustomerService.
			bool bShow = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowCustomerService(bShow);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenUserServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.OpenUserServer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenTapTapMoment(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.OpenTapTapMoment();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowRequestStoreReview(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.ShowRequestStoreReview();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSdkVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			bool bVisible = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSdkVisible(bVisible);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsUseSDKExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			bool o = obj.IsUseSDKExit();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.DoExit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestartApplication(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SDK.SDKWrapper obj = ToLua.CheckObject<SDK.SDKWrapper>(L, 1);
			obj.RestartApplication();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is a static var, so this getter reads no stack slot. It pushes the
			// singleton, which is created on first access.
			ToLua.PushObject(L, SDK.SDKWrapper.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Channel(IntPtr L)
	{
		// Declared outside the try so the catch can hand whatever was read from slot 1 to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject is used here instead of CheckObject, so no type check happens. If slot 1 is
			// nil, o is null and the cast succeeds. Reading Channel then throws, and the catch
			// reports the nil-index message below.
			o = ToLua.ToObject(L, 1);
			SDK.SDKWrapper obj = (SDK.SDKWrapper)o;
			int ret = obj.Channel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes o together with the nil-index message. In the nil case traced above, o is
			// null when it arrives here.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Channel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChannelName(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_Channel, pushing a string instead of an integer.
			o = ToLua.ToObject(L, 1);
			SDK.SDKWrapper obj = (SDK.SDKWrapper)o;
			string ret = obj.ChannelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChannelName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAppVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SDK.SDKWrapper obj = (SDK.SDKWrapper)o;
			// Read as a property even though its name starts with Get.
			int ret = obj.GetAppVersion;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetAppVersion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_udid(IntPtr L)
	{
		object o = null;

		try
		{
			// Same nil-slot path as get_Channel: a nil self ends in the udid message.
			o = ToLua.ToObject(L, 1);
			SDK.SDKWrapper obj = (SDK.SDKWrapper)o;
			string ret = obj.udid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index udid on a nil value");
		}
	}
}
