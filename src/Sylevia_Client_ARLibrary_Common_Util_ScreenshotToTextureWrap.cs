/*
 * Exposes the ScreenshotToTexture component to Lua, with MonoBehaviour as its base type. Each
 * binding checks its arguments, calls the component and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using Sylevia.Client.ARLibrary.Common.Util;

public class Sylevia_Client_ARLibrary_Common_Util_ScreenshotToTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScreenshotToTexture), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("AddCallback", new LuaCSFunction(AddCallback));
		L.RegFunction("Screenshot", new LuaCSFunction(Screenshot));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCallback(IntPtr L)
	{
		try
		{
			// Takes three arguments in order: the component, the self table and the callback.
			// AddCallback starts a capture whether or not the callback is kept.
			ToLua.CheckArgsCount(L, 3);
			ScreenshotToTexture obj = (ScreenshotToTexture)ToLua.CheckObject<ScreenshotToTexture>(L, 1);
			LuaTable self = ToLua.CheckLuaTable(L, 2);
			LuaFunction callback = ToLua.CheckLuaFunction(L, 3);
			obj.AddCallback(self, callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Screenshot(IntPtr L)
	{
		try
		{
			// Takes only the component. A capture started this way runs, but it delivers only to
			// callbacks already queued.
			ToLua.CheckArgsCount(L, 1);
			ScreenshotToTexture obj = (ScreenshotToTexture)ToLua.CheckObject<ScreenshotToTexture>(L, 1);
			obj.Screenshot();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, so a destroyed component compares equal to
			// null.
			bool equal = left == right;
			LuaDLL.lua_pushboolean(L, equal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
