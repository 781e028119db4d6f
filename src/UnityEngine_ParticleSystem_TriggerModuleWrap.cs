/*
 * Exposes Unity's particle-system trigger module to Lua through the ToLua binding layer. Register
 * builds the Lua class table and binds each Lua-visible name to one static callback. Each callback
 * reads its arguments from the Lua stack, calls the matching member on a TriggerModule value, and
 * pushes any result back. Since the module is a struct, every setter and SetCollider works on a
 * local copy and then writes that copy back into the first Lua argument. Exceptions raised inside
 * a callback are turned into Lua errors instead of crossing the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_ParticleSystem_TriggerModuleWrap
{
	/// <summary>
	/// Must run while the LuaState is open for registration, because the BeginClass and EndClass
	/// pair brackets every RegFunction and RegVar call made for this type.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The two nulls are passed where a base type and a metatable reference could go, so the
		// class is registered standalone.
		L.BeginClass(typeof(UnityEngine.ParticleSystem.TriggerModule), null, null);
		L.RegFunction("SetCollider", new LuaCSFunction(SetCollider));
		L.RegFunction("GetCollider", new LuaCSFunction(GetCollider));
		// Lua code calls this as New() to get a zero-initialised module that is not attached to
		// any particle system.
		L.RegFunction("New", new LuaCSFunction(_CreateUnityEngine_ParticleSystem_TriggerModule));
		// Routes Lua's tostring through ToLua's shared conversion, so printing a module shows its
		// C# string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("enabled", new LuaCSFunction(get_enabled), new LuaCSFunction(set_enabled));
		L.RegVar("inside", new LuaCSFunction(get_inside), new LuaCSFunction(set_inside));
		L.RegVar("outside", new LuaCSFunction(get_outside), new LuaCSFunction(set_outside));
		L.RegVar("enter", new LuaCSFunction(get_enter), new LuaCSFunction(set_enter));
		L.RegVar("exit", new LuaCSFunction(get_exit), new LuaCSFunction(set_exit));
		L.RegVar("radiusScale", new LuaCSFunction(get_radiusScale), new LuaCSFunction(set_radiusScale));
		// Passing null as the setter makes maxColliderCount read-only from Lua; only a getter is
		// bound.
		L.RegVar("maxColliderCount", new LuaCSFunction(get_maxColliderCount), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_ParticleSystem_TriggerModule(IntPtr L)
	{
		// Pushes default(TriggerModule) by value; the single pushed result matches the returned
		// count of 1.
		ToLua.PushValue(L, default(UnityEngine.ParticleSystem.TriggerModule));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCollider(IntPtr L)
	{
		try
		{
			// Demands exactly three stack values, the module, an index and a component, and raises
			// a Lua error on any other count.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.TriggerModule));
			// The Lua number arrives as a double and the cast truncates toward zero, so an index
			// of 2.7 becomes 2 and -0.5 becomes 0.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The generic check raises a Lua error if argument 3 is not a Component.
			UnityEngine.Component arg1 = (UnityEngine.Component)ToLua.CheckObject<UnityEngine.Component>(L, 3);
			obj.SetCollider(arg0, arg1);
			// Without this write-back the collider assignment would only change the local copy and
			// would be lost once the call returns.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error so the failure surfaces in the
			// calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCollider(IntPtr L)
	{
		try
		{
			// GetCollider takes only the module and an index, so the count is 2 rather than the 3
			// SetCollider needs.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.TriggerModule));
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Component o = obj.GetCollider(arg0);
			// Pushes the component, which may be null when that slot holds no collider, before the
			// module is written back, leaving one return value.
			ToLua.Push(L, o);
			// Written back even though nothing was assigned, which keeps argument 1 in step with
			// the copy used for the read.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		// Declared outside the try so the catch block can still pass whatever was fetched, null
		// included, to the error handler.
		object o = null;

		try
		{
			// Unlike the checked calls in the methods above, this reads argument 1 without a type
			// check; a nil or wrong value fails at the cast below instead.
			o = ToLua.ToObject(L, 1);
			// Unboxing null into this struct throws a NullReferenceException, and any other type
			// throws an InvalidCastException; both are caught below.
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			System.Boolean ret = obj.enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Hands the handler the fetched object and a message naming the property, so indexing
			// a nil module reports which field was read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inside(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction ret = obj.inside;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inside on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outside(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction ret = obj.outside;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outside on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction ret = obj.enter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction ret = obj.exit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_radiusScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			System.Single ret = obj.radiusScale;
			// The float property is widened to a Lua number when pushed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radiusScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxColliderCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			System.Int32 ret = obj.maxColliderCount;
			// Pushed as an integer, so Lua sees a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxColliderCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			// Raises a Lua error unless argument 2 is a boolean.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inside(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			// The overlap action is checked against the enum type and raises a Lua error for any
			// other value.
			UnityEngine.ParticleSystemOverlapAction arg0 = (UnityEngine.ParticleSystemOverlapAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemOverlapAction));
			obj.inside = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inside on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outside(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction arg0 = (UnityEngine.ParticleSystemOverlapAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemOverlapAction));
			obj.outside = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outside on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction arg0 = (UnityEngine.ParticleSystemOverlapAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemOverlapAction));
			obj.enter = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			UnityEngine.ParticleSystemOverlapAction arg0 = (UnityEngine.ParticleSystemOverlapAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemOverlapAction));
			obj.exit = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radiusScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.TriggerModule obj = (UnityEngine.ParticleSystem.TriggerModule)o;
			// The Lua double is narrowed to float, so very precise values lose digits when stored.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radiusScale = arg0;
			// Stores the updated copy back into argument 1; skipping this would make the
			// assignment have no effect on the Lua-side value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radiusScale on a nil value");
		}
	}
}
