/*
 * Exposes the static UnityEngine.AI.NavMesh API to Lua through ToLua. Register opens a "NavMesh"
 * static library table, binds each callback below to a Lua name, and adds the AllAreas constant
 * and three get/set properties. Each callback reads its arguments from fixed Lua stack slots,
 * calls NavMesh, pushes the results and returns how many values it pushed. Overloads are chosen at
 * runtime by argument count and by type checks on particular slots. Every exception is caught and
 * handed to toluaL_exception, which turns it into a Lua error instead of letting it leave the
 * callback.
 */
using System;
using LuaInterface;

public class UnityEngine_AI_NavMeshWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs must bracket every registration. Anything registered
		// between them lands in the NavMesh table, and anything registered after EndStaticLibs
		// would not.
		L.BeginStaticLibs("NavMesh");
		L.RegFunction("Raycast", new LuaCSFunction(Raycast));
		L.RegFunction("CalculatePath", new LuaCSFunction(CalculatePath));
		L.RegFunction("FindClosestEdge", new LuaCSFunction(FindClosestEdge));
		L.RegFunction("SamplePosition", new LuaCSFunction(SamplePosition));
		L.RegFunction("SetAreaCost", new LuaCSFunction(SetAreaCost));
		L.RegFunction("GetAreaCost", new LuaCSFunction(GetAreaCost));
		L.RegFunction("GetAreaFromName", new LuaCSFunction(GetAreaFromName));
		L.RegFunction("CalculateTriangulation", new LuaCSFunction(CalculateTriangulation));
		L.RegFunction("AddNavMeshData", new LuaCSFunction(AddNavMeshData));
		L.RegFunction("RemoveNavMeshData", new LuaCSFunction(RemoveNavMeshData));
		L.RegFunction("AddLink", new LuaCSFunction(AddLink));
		L.RegFunction("RemoveLink", new LuaCSFunction(RemoveLink));
		L.RegFunction("CreateSettings", new LuaCSFunction(CreateSettings));
		L.RegFunction("RemoveSettings", new LuaCSFunction(RemoveSettings));
		L.RegFunction("GetSettingsByID", new LuaCSFunction(GetSettingsByID));
		L.RegFunction("GetSettingsCount", new LuaCSFunction(GetSettingsCount));
		L.RegFunction("GetSettingsByIndex", new LuaCSFunction(GetSettingsByIndex));
		L.RegFunction("GetSettingsNameFromID", new LuaCSFunction(GetSettingsNameFromID));
		L.RegFunction("RemoveAllNavMeshData", new LuaCSFunction(RemoveAllNavMeshData));
		// Registered as a double because Lua numbers are doubles. Once cast to an int mask, -1 has
		// every bit set, so passing AllAreas as a mask admits every area.
		L.RegConstant("AllAreas", -1.0);
		// The setters registered here read the assigned value from stack slot 2, not slot 1.
		L.RegVar("onPreUpdate", new LuaCSFunction(get_onPreUpdate), new LuaCSFunction(set_onPreUpdate));
		L.RegVar("avoidancePredictionTime", new LuaCSFunction(get_avoidancePredictionTime), new LuaCSFunction(set_avoidancePredictionTime));
		L.RegVar("pathfindingIterationsPerFrame", new LuaCSFunction(get_pathfindingIterationsPerFrame), new LuaCSFunction(set_pathfindingIterationsPerFrame));
		// Lets Lua build an OnNavMeshPreUpdate delegate from a Lua function, which can then be
		// assigned to onPreUpdate.
		L.RegFunction("OnNavMeshPreUpdate", new LuaCSFunction(UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Raycast(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			// Overload dispatch: four arguments with a number in slot 4 take the area-mask branch.
			// Four arguments with a NavMeshQueryFilter in slot 4 take the filter branch. Any other
			// call raises a Lua error. Slot 3 is never read in either branch.
			if (count != 4 || !TypeChecker.CheckTypes<int>(L, 4))
			{
				if (count == 4 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshQueryFilter>(L, 4))
				{
					UnityEngine.Vector3 source = ToLua.ToVector3(L, 1);
					UnityEngine.Vector3 target = ToLua.ToVector3(L, 2);
					UnityEngine.AI.NavMeshHit hit;
					UnityEngine.AI.NavMeshQueryFilter filter = StackTraits<UnityEngine.AI.NavMeshQueryFilter>.To(L, 4);
					bool hasHit = UnityEngine.AI.NavMesh.Raycast(source, target, out hit, filter);
					// Two values go back to Lua, the hit flag followed by the NavMeshHit struct,
					// which is why result is 2.
					LuaDLL.lua_pushboolean(L, hasHit);
					ToLua.PushValue(L, hit);
					result = 2;
				}
				else
				{
					// luaL_throw raises a Lua error carrying this message; the assignment only
					// satisfies the compiler.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.Raycast");
				}
			}
			else
			{
				UnityEngine.Vector3 source = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 target = ToLua.ToVector3(L, 2);
				UnityEngine.AI.NavMeshHit hit;
				// The number is truncated toward zero, so 3.7 becomes mask 3. The earlier
				// CheckTypes<int> has already confirmed slot 4 holds a number.
				int areaMask = (int)LuaDLL.lua_tonumber(L, 4);
				bool hasHit = UnityEngine.AI.NavMesh.Raycast(source, target, out hit, areaMask);
				LuaDLL.lua_pushboolean(L, hasHit);
				ToLua.PushValue(L, hit);
				result = 2;
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculatePath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			// Checks slots 3 and 4 together. A number plus a NavMeshPath selects the mask
			// overload, and a filter plus a NavMeshPath selects the filter overload.
			if (count != 4 || !TypeChecker.CheckTypes<int, UnityEngine.AI.NavMeshPath>(L, 3))
			{
				if (count == 4 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshQueryFilter, UnityEngine.AI.NavMeshPath>(L, 3))
				{
					UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
					UnityEngine.Vector3 targetPosition = ToLua.ToVector3(L, 2);
					UnityEngine.AI.NavMeshQueryFilter filter = StackTraits<UnityEngine.AI.NavMeshQueryFilter>.To(L, 3);
					UnityEngine.AI.NavMeshPath path = (UnityEngine.AI.NavMeshPath)ToLua.ToObject(L, 4);
					// NavMesh fills the NavMeshPath object that Lua passed in slot 4. Only the
					// success flag is pushed, so the caller reads the result through its own path
					// reference.
					bool found = UnityEngine.AI.NavMesh.CalculatePath(sourcePosition, targetPosition, filter, path);
					LuaDLL.lua_pushboolean(L, found);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.CalculatePath");
				}
			}
			else
			{
				UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 targetPosition = ToLua.ToVector3(L, 2);
				int areaMask = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.AI.NavMeshPath path = (UnityEngine.AI.NavMeshPath)ToLua.ToObject(L, 4);
				bool found = UnityEngine.AI.NavMesh.CalculatePath(sourcePosition, targetPosition, areaMask, path);
				LuaDLL.lua_pushboolean(L, found);
				result = 1;
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindClosestEdge(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			// Takes three arguments. Slot 3 holds either an area mask or a filter, and slot 2 is
			// never read.
			if (count != 3 || !TypeChecker.CheckTypes<int>(L, 3))
			{
				if (count == 3 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshQueryFilter>(L, 3))
				{
					UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
					UnityEngine.AI.NavMeshHit hit;
					UnityEngine.AI.NavMeshQueryFilter filter = StackTraits<UnityEngine.AI.NavMeshQueryFilter>.To(L, 3);
					bool found = UnityEngine.AI.NavMesh.FindClosestEdge(sourcePosition, out hit, filter);
					LuaDLL.lua_pushboolean(L, found);
					// Returns two values, the found flag and the NavMeshHit describing the closest
					// edge.
					ToLua.PushValue(L, hit);
					result = 2;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.FindClosestEdge");
				}
			}
			else
			{
				UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
				UnityEngine.AI.NavMeshHit hit;
				int areaMask = (int)LuaDLL.lua_tonumber(L, 3);
				bool found = UnityEngine.AI.NavMesh.FindClosestEdge(sourcePosition, out hit, areaMask);
				LuaDLL.lua_pushboolean(L, found);
				ToLua.PushValue(L, hit);
				result = 2;
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SamplePosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			if (count != 4 || !TypeChecker.CheckTypes<int>(L, 4))
			{
				if (count == 4 && TypeChecker.CheckTypes<UnityEngine.AI.NavMeshQueryFilter>(L, 4))
				{
					UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
					UnityEngine.AI.NavMeshHit hit;
					// luaL_checknumber raises a Lua error if slot 3 is not a number. The mask or
					// filter in slot 4 was already type-checked by the dispatch above.
					float maxDistance = (float)LuaDLL.luaL_checknumber(L, 3);
					UnityEngine.AI.NavMeshQueryFilter filter = StackTraits<UnityEngine.AI.NavMeshQueryFilter>.To(L, 4);
					bool found = UnityEngine.AI.NavMesh.SamplePosition(sourcePosition, out hit, maxDistance, filter);
					LuaDLL.lua_pushboolean(L, found);
					ToLua.PushValue(L, hit);
					result = 2;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.SamplePosition");
				}
			}
			else
			{
				UnityEngine.Vector3 sourcePosition = ToLua.ToVector3(L, 1);
				UnityEngine.AI.NavMeshHit hit;
				float maxDistance = (float)LuaDLL.luaL_checknumber(L, 3);
				int areaMask = (int)LuaDLL.lua_tonumber(L, 4);
				bool found = UnityEngine.AI.NavMesh.SamplePosition(sourcePosition, out hit, maxDistance, areaMask);
				LuaDLL.lua_pushboolean(L, found);
				ToLua.PushValue(L, hit);
				result = 2;
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAreaCost(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly two arguments are given. A
			// fractional area index is truncated by the int cast that follows.
			ToLua.CheckArgsCount(L, 2);
			int areaIndex = (int)LuaDLL.luaL_checknumber(L, 1);
			float cost = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.AI.NavMesh.SetAreaCost(areaIndex, cost);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAreaCost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int areaIndex = (int)LuaDLL.luaL_checknumber(L, 1);
			float areaCost = UnityEngine.AI.NavMesh.GetAreaCost(areaIndex);
			LuaDLL.lua_pushnumber(L, areaCost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAreaFromName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			int areaFromName = UnityEngine.AI.NavMesh.GetAreaFromName(name);
			// Pushed as a Lua integer, so Lua receives the area index unchanged.
			LuaDLL.lua_pushinteger(L, areaFromName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateTriangulation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.AI.NavMeshTriangulation triangulation = UnityEngine.AI.NavMesh.CalculateTriangulation();
			// PushValue hands the NavMeshTriangulation struct to Lua as a single return value.
			ToLua.PushValue(L, triangulation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNavMeshData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			// These overloads differ only in argument count: one argument adds the data at its
			// stored placement, and three add it at the given position and rotation. Any other
			// count raises a Lua error.
			if (count == 1)
			{
				UnityEngine.AI.NavMeshDataInstance instance = UnityEngine.AI.NavMesh.AddNavMeshData((UnityEngine.AI.NavMeshData)ToLua.CheckObject(L, 1, typeof(UnityEngine.AI.NavMeshData)));
				// The returned NavMeshDataInstance is the handle Lua must keep in order to pass it
				// later to RemoveNavMeshData.
				ToLua.PushValue(L, instance);
				result = 1;
			}
			else if (count == 3)
			{
				UnityEngine.AI.NavMeshData navMeshData = (UnityEngine.AI.NavMeshData)ToLua.CheckObject(L, 1, typeof(UnityEngine.AI.NavMeshData));
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.AI.NavMeshDataInstance instance = UnityEngine.AI.NavMesh.AddNavMeshData(navMeshData, position, rotation);
				ToLua.PushValue(L, instance);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.AddNavMeshData");
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveNavMeshData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// StackTraits Check raises a Lua error if slot 1 does not hold a NavMeshDataInstance.
			UnityEngine.AI.NavMeshDataInstance handle = StackTraits<UnityEngine.AI.NavMeshDataInstance>.Check(L, 1);
			UnityEngine.AI.NavMesh.RemoveNavMeshData(handle);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLink(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			int result;
			// Same count-based dispatch as AddNavMeshData: one argument adds the link as is, and
			// three add it with a position and rotation.
			if (count == 1)
			{
				UnityEngine.AI.NavMeshLinkInstance instance = UnityEngine.AI.NavMesh.AddLink(StackTraits<UnityEngine.AI.NavMeshLinkData>.Check(L, 1));
				// The NavMeshLinkInstance pushed here is the handle that RemoveLink expects.
				ToLua.PushValue(L, instance);
				result = 1;
			}
			else if (count == 3)
			{
				UnityEngine.AI.NavMeshLinkData link = StackTraits<UnityEngine.AI.NavMeshLinkData>.Check(L, 1);
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.AI.NavMeshLinkInstance instance = UnityEngine.AI.NavMesh.AddLink(link, position, rotation);
				ToLua.PushValue(L, instance);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.AI.NavMesh.AddLink");
			}
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveLink(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a NavMeshLinkInstance, such as one returned by AddLink.
			UnityEngine.AI.NavMeshLinkInstance handle = StackTraits<UnityEngine.AI.NavMeshLinkInstance>.Check(L, 1);
			UnityEngine.AI.NavMesh.RemoveLink(handle);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSettings(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.AI.NavMeshBuildSettings settings = UnityEngine.AI.NavMesh.CreateSettings();
			ToLua.PushValue(L, settings);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveSettings(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The ID is truncated toward zero by the int cast.
			int buildSettingsID = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.AI.NavMesh.RemoveSettings(buildSettingsID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSettingsByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int agentTypeID = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.AI.NavMeshBuildSettings settings = UnityEngine.AI.NavMesh.GetSettingsByID(agentTypeID);
			ToLua.PushValue(L, settings);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSettingsCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int settingsCount = UnityEngine.AI.NavMesh.GetSettingsCount();
			LuaDLL.lua_pushinteger(L, settingsCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSettingsByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The index is truncated toward zero by the int cast, so 1.9 reads index 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.AI.NavMeshBuildSettings settingsByIndex = UnityEngine.AI.NavMesh.GetSettingsByIndex(index);
			ToLua.PushValue(L, settingsByIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSettingsNameFromID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int agentTypeID = (int)LuaDLL.luaL_checknumber(L, 1);
			string settingsNameFromID = UnityEngine.AI.NavMesh.GetSettingsNameFromID(agentTypeID);
			// The name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, settingsNameFromID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllNavMeshData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.AI.NavMesh.RemoveAllNavMeshData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPreUpdate(IntPtr L)
	{
		try
		{
			// Getters perform no argument-count check; they push the current value and return it
			// as the only result.
			ToLua.Push(L, UnityEngine.AI.NavMesh.onPreUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_avoidancePredictionTime(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, UnityEngine.AI.NavMesh.avoidancePredictionTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pathfindingIterationsPerFrame(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UnityEngine.AI.NavMesh.pathfindingIterationsPerFrame);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPreUpdate(IntPtr L)
	{
		try
		{
			// CheckDelegate raises a Lua error unless slot 2 converts to this delegate type.
			// Because this is a plain assignment, it replaces any delegate previously set rather
			// than adding to it.
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate onPreUpdate = (UnityEngine.AI.NavMesh.OnNavMeshPreUpdate)ToLua.CheckDelegate<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>(L, 2);
			UnityEngine.AI.NavMesh.onPreUpdate = onPreUpdate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_avoidancePredictionTime(IntPtr L)
	{
		try
		{
			// The double is narrowed to float before it is stored.
			float avoidancePredictionTime = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.AI.NavMesh.avoidancePredictionTime = avoidancePredictionTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pathfindingIterationsPerFrame(IntPtr L)
	{
		try
		{
			// A fractional value is truncated toward zero, so 2.5 stores 2.
			int pathfindingIterationsPerFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.AI.NavMesh.pathfindingIterationsPerFrame = pathfindingIterationsPerFrame;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, or CheckLuaFunction raises a Lua error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With only the function, the delegate calls it directly. With a second argument, slot
			// 2 must be a table, which is bound as self to the function.
			if (count == 1)
			{
				Delegate callback = DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func);
				ToLua.Push(L, callback);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate callback = DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func, self);
				ToLua.Push(L, callback);
			}
			// Exactly one value, the new delegate, is returned in both branches.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
