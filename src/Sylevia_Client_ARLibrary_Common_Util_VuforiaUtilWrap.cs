/*
 * Registers VuforiaUtil's static methods with Lua under their C# names. Each binding checks the
 * exact argument count and converts the Lua values to tables, strings, functions or booleans. It
 * then calls the method and returns 0 because nothing is pushed, except New, which pushes the
 * instance. Exceptions from the Vuforia calls surface in Lua as errors through toluaL_exception.
 */
using System;
using LuaInterface;
using Sylevia.Client.ARLibrary.Common.Util;

public class Sylevia_Client_ARLibrary_Common_Util_VuforiaUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VuforiaUtil), typeof(System.Object), null);
		L.RegFunction("LoadDataSet", new LuaCSFunction(LoadDataSet));
		L.RegFunction("DisableTrackableBehaviours", new LuaCSFunction(DisableTrackableBehaviours));
		L.RegFunction("DisableTrackableBehaviourExcept", new LuaCSFunction(DisableTrackableBehaviourExcept));
		L.RegFunction("EnableTrackableBehaviours", new LuaCSFunction(EnableTrackableBehaviours));
		L.RegFunction("EnableTrackableBehaviourExcept", new LuaCSFunction(EnableTrackableBehaviourExcept));
		L.RegFunction("EnableTrackableBehaviour", new LuaCSFunction(EnableTrackableBehaviour));
		L.RegFunction("SwitchVuforiaCamera", new LuaCSFunction(SwitchVuforiaCamera));
		L.RegFunction("TriggerAutofocusEvent", new LuaCSFunction(TriggerAutofocusEvent));
		L.RegFunction("New", new LuaCSFunction(_CreateSylevia_Client_ARLibrary_Common_Util_VuforiaUtil));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSylevia_Client_ARLibrary_Common_Util_VuforiaUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates an instance; any other count raises a Lua
			// error naming the constructor.
			if (count == 0)
			{
				VuforiaUtil obj = new VuforiaUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Sylevia.Client.ARLibrary.Common.Util.VuforiaUtil.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadDataSet(IntPtr L)
	{
		try
		{
			// Takes four arguments in order: the component table, the dataset URL, the success
			// function and the failure function. Both LuaFunction references are passed on to the
			// callbacks inside LoadDataSet.
			ToLua.CheckArgsCount(L, 4);
			LuaTable component = ToLua.CheckLuaTable(L, 1);
			string datasetUrl = ToLua.CheckString(L, 2);
			LuaFunction onImageTargetCreate = ToLua.CheckLuaFunction(L, 3);
			LuaFunction onLoadFail = ToLua.CheckLuaFunction(L, 4);
			VuforiaUtil.LoadDataSet(component, datasetUrl, onImageTargetCreate, onLoadFail);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableTrackableBehaviours(IntPtr L)
	{
		try
		{
			// Takes no arguments and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 0);
			VuforiaUtil.DisableTrackableBehaviours();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableTrackableBehaviourExcept(IntPtr L)
	{
		try
		{
			// The single string argument is the GameObject name to skip.
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			VuforiaUtil.DisableTrackableBehaviourExcept(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableTrackableBehaviours(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			VuforiaUtil.EnableTrackableBehaviours();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableTrackableBehaviourExcept(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string name = ToLua.CheckString(L, 1);
			VuforiaUtil.EnableTrackableBehaviourExcept(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableTrackableBehaviour(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single string argument is the exact GameObject name to enable.
			string name = ToLua.CheckString(L, 1);
			VuforiaUtil.EnableTrackableBehaviour(name);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchVuforiaCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// A non-boolean argument raises a Lua error. With false the tracker is still restarted
			// but the camera is left stopped.
			bool enable = LuaDLL.luaL_checkboolean(L, 1);
			VuforiaUtil.SwitchVuforiaCamera(enable);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TriggerAutofocusEvent(IntPtr L)
	{
		try
		{
			// Takes no arguments. The focus request goes directly to CameraDevice.Instance.
			ToLua.CheckArgsCount(L, 0);
			VuforiaUtil.TriggerAutofocusEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
