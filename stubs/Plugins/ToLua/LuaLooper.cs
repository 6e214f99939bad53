// Stand-in for ToLua's LuaLooper: each frame calls the Lua globals Update(deltaTime, unscaledDeltaTime),
// LateUpdate() and FixedUpdate(fixedDeltaTime) when they exist; a Lua error is logged and the loop goes on.
using LuaInterface;
using UnityEngine;

public class LuaLooper : MonoBehaviour
{
	public LuaState luaState;

	void Update()
	{
		Beat("Update", Time.deltaTime, Time.unscaledDeltaTime);
	}

	void LateUpdate()
	{
		Beat("LateUpdate");
	}

	void FixedUpdate()
	{
		Beat("FixedUpdate", Time.fixedDeltaTime);
	}

	void Beat(string name, params object[] args)
	{
		if (luaState == null || luaState.Disposed)
		{
			return;
		}
		try
		{
			luaState.CallGlobal(name, args);
		}
		catch (LuaException e)
		{
			Debugger.LogError(e.Message);
		}
	}
}
