/*
 * Exposes the fields of ScannerController to Lua scripts through the LuaInterface binding layer.
 * Register declares the class on a LuaState with MonoBehaviour as its base, then binds equality,
 * string conversion, and one getter/setter pair per field. Every callback takes the raw Lua state
 * pointer and reads the target object from stack slot 1. A getter pushes one value, while a setter
 * reads the new value from slot 2 and assigns it. Register must run before Lua code touches
 * ScannerController, and each callback turns any C# exception into a Lua error instead of letting
 * it cross into native code.
 */
using System;
using LuaInterface;

public class ScannerControllerWrap
{
	public static void Register(LuaState L)
	{
		// All the RegFunction and RegVar calls below sit between BeginClass and EndClass, so they
		// attach to this class; naming MonoBehaviour as the base lets Lua lookups fall back to
		// that type's members.
		L.BeginClass(typeof(ScannerController), typeof(UnityEngine.MonoBehaviour), null);
		// __eq is Lua's metamethod for ==, so Lua comparisons of two controllers go through
		// op_Equality rather than userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a field name with a getter and a setter, so a Lua read such as
		// obj.ARCamera calls the first and an assignment calls the second.
		L.RegVar("ARCamera", new LuaCSFunction(get_ARCamera), new LuaCSFunction(set_ARCamera));
		L.RegVar("m_FxType", new LuaCSFunction(get_m_FxType), new LuaCSFunction(set_m_FxType));
		L.RegVar("m_ScanMode", new LuaCSFunction(get_m_ScanMode), new LuaCSFunction(set_m_ScanMode));
		L.RegVar("emitter", new LuaCSFunction(get_emitter), new LuaCSFunction(set_emitter));
		L.RegVar("m_Dir", new LuaCSFunction(get_m_Dir), new LuaCSFunction(set_m_Dir));
		L.RegVar("m_Amplitude", new LuaCSFunction(get_m_Amplitude), new LuaCSFunction(set_m_Amplitude));
		L.RegVar("m_Exp", new LuaCSFunction(get_m_Exp), new LuaCSFunction(set_m_Exp));
		L.RegVar("m_Interval", new LuaCSFunction(get_m_Interval), new LuaCSFunction(set_m_Interval));
		L.RegVar("m_Speed", new LuaCSFunction(get_m_Speed), new LuaCSFunction(set_m_Speed));
		L.RegVar("m_Rd", new LuaCSFunction(get_m_Rd), new LuaCSFunction(set_m_Rd));
		L.RegVar("emitterPointOnRay", new LuaCSFunction(get_emitterPointOnRay), new LuaCSFunction(set_emitterPointOnRay));
		L.RegVar("scanner", new LuaCSFunction(get_scanner), new LuaCSFunction(set_scanner));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled Unity builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// Returning 1 tells Lua that one result, the boolean just pushed, is on the stack.
			return 1;
		}
		catch (Exception e)
		{
			// The exception is handed to toluaL_exception, which raises it as a Lua error; its
			// return value is passed straight back.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARCamera(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception together
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is not a ScannerController the cast throws InvalidCastException, and if it
			// is null the field access throws NullReferenceException; both are reported by the
			// catch.
			UnityEngine.Camera ret = ((ScannerController)o).ARCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ARCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FxType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerObject.FxType ret = ((ScannerController)o).m_FxType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FxType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ScanMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The nested ScanMode enum value is pushed as an enum, not as a plain number.
			ScannerController.ScanMode ret = ((ScannerController)o).m_ScanMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ScanMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_emitter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((ScannerController)o).emitter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Vector4 is a struct, so the field's value is copied when read; changing the Lua
			// result does not touch the controller until it is written back through set_m_Dir.
			UnityEngine.Vector4 ret = ((ScannerController)o).m_Dir;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Dir on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Amplitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((ScannerController)o).m_Amplitude;
			// lua_pushnumber widens the float to a double, so for example 0.1f reaches Lua as
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((ScannerController)o).m_Exp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Interval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((ScannerController)o).m_Interval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Interval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((ScannerController)o).m_Speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Rd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.MeshRenderer ret = ((ScannerController)o).m_Rd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Rd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_emitterPointOnRay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// As with m_Dir, this Vector3 is a copy of the field, so writes must go through
			// set_emitterPointOnRay.
			UnityEngine.Vector3 ret = ((ScannerController)o).emitterPointOnRay;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterPointOnRay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scanner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerObject ret = ((ScannerController)o).scanner;
			// The ScannerObject reference is pushed as an object, so Lua can reach that object's
			// own registered members.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scanner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ARCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// CheckObject with an explicit Type raises a Lua error when slot 2 holds a value that
			// is not a Camera.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.ARCamera = arg0;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ARCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FxType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// CheckObject returns object, so this cast unboxes the FxType enum value read from
			// slot 2.
			ScannerObject.FxType arg0 = (ScannerObject.FxType)ToLua.CheckObject(L, 2, typeof(ScannerObject.FxType));
			obj.m_FxType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FxType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ScanMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// Same unboxing step as set_m_FxType, here for the nested ScanMode enum.
			ScannerController.ScanMode arg0 = (ScannerController.ScanMode)ToLua.CheckObject(L, 2, typeof(ScannerController.ScanMode));
			obj.m_ScanMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ScanMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_emitter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// The generic CheckObject<T> form performs the same type check on slot 2 as the
			// Type-based call in set_ARCamera.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.emitter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Dir(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// ToVector4 builds a new struct from slot 2 and the whole field is replaced; this
			// class has no per-component setter for m_Dir.
			UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.m_Dir = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Dir on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Amplitude(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float, so 1e40 becomes positive infinity and 0.1 becomes 0.1f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Amplitude = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// The value is narrowed from double to float in the same way as in set_m_Amplitude.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Exp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Interval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// The value is narrowed from double to float in the same way as in set_m_Amplitude.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Interval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Interval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// The value is narrowed from double to float in the same way as in set_m_Amplitude.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Rd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// A value in slot 2 that is not a MeshRenderer fails this check and surfaces through
			// the catch with the nil-index message.
			UnityEngine.MeshRenderer arg0 = (UnityEngine.MeshRenderer)ToLua.CheckObject<UnityEngine.MeshRenderer>(L, 2);
			obj.m_Rd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Rd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_emitterPointOnRay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// ToVector3 converts slot 2 into a fresh struct, and the field receives that value.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.emitterPointOnRay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterPointOnRay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scanner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScannerController obj = (ScannerController)o;
			// A value in slot 2 that is not a ScannerObject fails this check, which raises an
			// error before the field is assigned.
			ScannerObject arg0 = (ScannerObject)ToLua.CheckObject<ScannerObject>(L, 2);
			obj.scanner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scanner on a nil value");
		}
	}
}
