/*
 * Exposes PreferencesManager to Lua. ResetToDefault and New are registered as functions, and each
 * preference as a Lua field whose getter and setter call the static property. Getters push the
 * value the property reads from PlayerPrefs, and setters read the new value from the stack and
 * assign it. So every Lua read and write goes through the property code, including its defaults
 * and the inverted s_noviceGuide storage. Exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;
using Sylevia.Client.ARLibrary.Common.Util;

public class Sylevia_Client_ARLibrary_Common_Util_PreferencesManagerWrap
{
	public static void Register(LuaState L)
	{
		// The Lua class is declared with System.Object as its base type.
		L.BeginClass(typeof(PreferencesManager), typeof(System.Object), null);
		L.RegFunction("ResetToDefault", new LuaCSFunction(ResetToDefault));
		L.RegFunction("New", new LuaCSFunction(_CreateSylevia_Client_ARLibrary_Common_Util_PreferencesManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua field syntax on the class reads and writes
		// the property.
		L.RegVar("appFirstLaunch", new LuaCSFunction(get_appFirstLaunch), new LuaCSFunction(set_appFirstLaunch));
		L.RegVar("playARMusic", new LuaCSFunction(get_playARMusic), new LuaCSFunction(set_playARMusic));
		L.RegVar("onlyDownloadDataInWiFi", new LuaCSFunction(get_onlyDownloadDataInWiFi), new LuaCSFunction(set_onlyDownloadDataInWiFi));
		L.RegVar("currentAPPVersionCode", new LuaCSFunction(get_currentAPPVersionCode), new LuaCSFunction(set_currentAPPVersionCode));
		L.RegVar("showNoviceGuideOnShelf", new LuaCSFunction(get_showNoviceGuideOnShelf), new LuaCSFunction(set_showNoviceGuideOnShelf));
		L.RegVar("userNotAgreePolicy", new LuaCSFunction(get_userNotAgreePolicy), new LuaCSFunction(set_userNotAgreePolicy));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSylevia_Client_ARLibrary_Common_Util_PreferencesManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates an instance; any other count raises a Lua
			// error naming the constructor.
			if (count == 0)
			{
				PreferencesManager obj = new PreferencesManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Sylevia.Client.ARLibrary.Common.Util.PreferencesManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetToDefault(IntPtr L)
	{
		try
		{
			// Takes no arguments. ResetToDefault pushes nothing, so 0 results are returned.
			ToLua.CheckArgsCount(L, 0);
			PreferencesManager.ResetToDefault();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appFirstLaunch(IntPtr L)
	{
		try
		{
			// Pushed as a Lua boolean; an unset key yields true here because of the property's
			// fallback.
			LuaDLL.lua_pushboolean(L, PreferencesManager.appFirstLaunch);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playARMusic(IntPtr L)
	{
		try
		{
			// An unset key yields false here.
			LuaDLL.lua_pushboolean(L, PreferencesManager.playARMusic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onlyDownloadDataInWiFi(IntPtr L)
	{
		try
		{
			// An unset key yields true.
			LuaDLL.lua_pushboolean(L, PreferencesManager.onlyDownloadDataInWiFi);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentAPPVersionCode(IntPtr L)
	{
		try
		{
			// Pushed as a Lua integer; an unset key reads 0.
			LuaDLL.lua_pushinteger(L, PreferencesManager.currentAPPVersionCode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showNoviceGuideOnShelf(IntPtr L)
	{
		try
		{
			// The pushed value is already inverted from the stored int, so Lua sees true when
			// s_noviceGuide holds 0 or is unset.
			LuaDLL.lua_pushboolean(L, PreferencesManager.showNoviceGuideOnShelf);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_userNotAgreePolicy(IntPtr L)
	{
		try
		{
			// Lua sees true only when the stored int is greater than 0.
			LuaDLL.lua_pushboolean(L, PreferencesManager.userNotAgreePolicy);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_appFirstLaunch(IntPtr L)
	{
		try
		{
			// The new value is read from stack index 2. luaL_checkboolean raises a Lua error if
			// that value is not a boolean.
			PreferencesManager.appFirstLaunch = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playARMusic(IntPtr L)
	{
		try
		{
			PreferencesManager.playARMusic = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onlyDownloadDataInWiFi(IntPtr L)
	{
		try
		{
			// The setter writes 1 or 0 immediately through PlayerPrefs.SetInt.
			PreferencesManager.onlyDownloadDataInWiFi = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentAPPVersionCode(IntPtr L)
	{
		try
		{
			// The Lua number is truncated to int, so 3.7 is stored as 3.
			PreferencesManager.currentAPPVersionCode = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showNoviceGuideOnShelf(IntPtr L)
	{
		try
		{
			// Assigning true from Lua writes 0 to s_noviceGuide, because the property stores the
			// flag inverted.
			PreferencesManager.showNoviceGuideOnShelf = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_userNotAgreePolicy(IntPtr L)
	{
		try
		{
			// The setter writes 1 for true and 0 for false.
			PreferencesManager.userNotAgreePolicy = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
