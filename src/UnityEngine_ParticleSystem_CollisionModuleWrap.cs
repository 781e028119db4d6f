/// <summary>
/// Exposes a particle system's collision module to Lua scripts through the tolua binding layer.
/// Register declares the Lua-side class and binds each method name and property name to one of the
/// static callbacks below. Lua then calls those callbacks with a raw state pointer, and stack slot
/// 1 holds the module value. Getters read slot 1, fetch one property and push the result. Setters
/// read a new value from slot 2, assign it to a local copy of the module, and write that copy back
/// into slot 1 with SetBack, because the module is a struct. Every callback except New catches
/// exceptions and turns them into a Lua error instead of letting them escape into native code.
/// </summary>
public class UnityEngine_ParticleSystem_CollisionModuleWrap {
	/// <summary>
	/// Must run while the class table is being built: BeginClass opens the class, each RegFunction
	/// or RegVar call adds an entry to it, and EndClass closes it. An entry added after EndClass
	/// would not belong to this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Both null arguments mean no base type and no extra metatable setup is passed in. Lua
		// sees this type as a standalone class whose members are only those registered below.
		L.BeginClass(typeof(UnityEngine.ParticleSystem.CollisionModule), null, null);
		L.RegFunction("SetPlane", new LuaInterface.LuaCSFunction(SetPlane));
		L.RegFunction("GetPlane", new LuaInterface.LuaCSFunction(GetPlane));
		// The Lua name New is mapped to the creation callback, so a script's constructor call
		// reaches _CreateUnityEngine_ParticleSystem_CollisionModule and not a real constructor
		// with arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_ParticleSystem_CollisionModule));
		// __tostring is the Lua metamethod that tostring() and print() use. It is routed to the
		// library's shared op_ToString helper rather than to a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter under one Lua field name. Reading obj.enabled in Lua
		// runs get_enabled, and assigning it runs set_enabled. The same pattern repeats for each
		// property down to maxPlaneCount.
		L.RegVar("enabled", new LuaInterface.LuaCSFunction(get_enabled), new LuaInterface.LuaCSFunction(set_enabled));
		L.RegVar("type", new LuaInterface.LuaCSFunction(get_type), new LuaInterface.LuaCSFunction(set_type));
		L.RegVar("mode", new LuaInterface.LuaCSFunction(get_mode), new LuaInterface.LuaCSFunction(set_mode));
		L.RegVar("dampen", new LuaInterface.LuaCSFunction(get_dampen), new LuaInterface.LuaCSFunction(set_dampen));
		L.RegVar("dampenMultiplier", new LuaInterface.LuaCSFunction(get_dampenMultiplier), new LuaInterface.LuaCSFunction(set_dampenMultiplier));
		L.RegVar("bounce", new LuaInterface.LuaCSFunction(get_bounce), new LuaInterface.LuaCSFunction(set_bounce));
		L.RegVar("bounceMultiplier", new LuaInterface.LuaCSFunction(get_bounceMultiplier), new LuaInterface.LuaCSFunction(set_bounceMultiplier));
		L.RegVar("lifetimeLoss", new LuaInterface.LuaCSFunction(get_lifetimeLoss), new LuaInterface.LuaCSFunction(set_lifetimeLoss));
		L.RegVar("lifetimeLossMultiplier", new LuaInterface.LuaCSFunction(get_lifetimeLossMultiplier), new LuaInterface.LuaCSFunction(set_lifetimeLossMultiplier));
		L.RegVar("minKillSpeed", new LuaInterface.LuaCSFunction(get_minKillSpeed), new LuaInterface.LuaCSFunction(set_minKillSpeed));
		L.RegVar("maxKillSpeed", new LuaInterface.LuaCSFunction(get_maxKillSpeed), new LuaInterface.LuaCSFunction(set_maxKillSpeed));
		L.RegVar("collidesWith", new LuaInterface.LuaCSFunction(get_collidesWith), new LuaInterface.LuaCSFunction(set_collidesWith));
		L.RegVar("enableDynamicColliders", new LuaInterface.LuaCSFunction(get_enableDynamicColliders), new LuaInterface.LuaCSFunction(set_enableDynamicColliders));
		L.RegVar("maxCollisionShapes", new LuaInterface.LuaCSFunction(get_maxCollisionShapes), new LuaInterface.LuaCSFunction(set_maxCollisionShapes));
		L.RegVar("quality", new LuaInterface.LuaCSFunction(get_quality), new LuaInterface.LuaCSFunction(set_quality));
		L.RegVar("voxelSize", new LuaInterface.LuaCSFunction(get_voxelSize), new LuaInterface.LuaCSFunction(set_voxelSize));
		L.RegVar("radiusScale", new LuaInterface.LuaCSFunction(get_radiusScale), new LuaInterface.LuaCSFunction(set_radiusScale));
		L.RegVar("sendCollisionMessages", new LuaInterface.LuaCSFunction(get_sendCollisionMessages), new LuaInterface.LuaCSFunction(set_sendCollisionMessages));
		L.RegVar("colliderForce", new LuaInterface.LuaCSFunction(get_colliderForce), new LuaInterface.LuaCSFunction(set_colliderForce));
		L.RegVar("multiplyColliderForceByCollisionAngle", new LuaInterface.LuaCSFunction(get_multiplyColliderForceByCollisionAngle), new LuaInterface.LuaCSFunction(set_multiplyColliderForceByCollisionAngle));
		L.RegVar("multiplyColliderForceByParticleSpeed", new LuaInterface.LuaCSFunction(get_multiplyColliderForceByParticleSpeed), new LuaInterface.LuaCSFunction(set_multiplyColliderForceByParticleSpeed));
		L.RegVar("multiplyColliderForceByParticleSize", new LuaInterface.LuaCSFunction(get_multiplyColliderForceByParticleSize), new LuaInterface.LuaCSFunction(set_multiplyColliderForceByParticleSize));
		// The null setter makes maxPlaneCount read-only from Lua, so no set_maxPlaneCount callback
		// exists in this class.
		L.RegVar("maxPlaneCount", new LuaInterface.LuaCSFunction(get_maxPlaneCount), null);
		// Seals the class started by BeginClass. Every RegFunction and RegVar call has to come
		// before this line.
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New. It ignores any arguments on the stack and never throws in its own code,
	/// which is why it has no try/catch, unlike the other callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_ParticleSystem_CollisionModule(System.IntPtr L) {
		// PushValue is used because the module is a value type. The default(...) value has every
		// field zeroed, and it is boxed onto the Lua stack as a fresh value.
		LuaInterface.ToLua.PushValue<UnityEngine.ParticleSystem.CollisionModule>(L, default(UnityEngine.ParticleSystem.CollisionModule));
		// Following the Lua C-function convention, the return value is the number of results left
		// on the stack. Here there is one, the new module.
		return 1;
	}

	/// <summary>
	/// Backs obj:SetPlane(index, transform) in Lua. The colon call puts the module in slot 1, the
	/// index in slot 2 and the Transform in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetPlane(System.IntPtr L) {
		try {
			// Demands exactly three stack values, counting the module itself. Passing more or
			// fewer arguments throws, and the catch below reports it as a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.CollisionModule));
			// Lua numbers arrive as doubles, and the cast truncates toward zero. An index of 1.7
			// becomes 1 and -0.5 becomes 0, so fractional indexes silently pick a plane instead of
			// failing.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The generic overload checks that slot 3 holds a Transform before the cast. A value
			// of any other type throws here, before SetPlane is ever called.
			UnityEngine.Transform arg1 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			obj.SetPlane(arg0, arg1);
			// obj is an unboxed copy of the struct held in slot 1. Without this write-back, the
			// SetPlane change would stay in the local copy, and the Lua-side module would keep its
			// old plane list.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Zero results are returned because SetPlane has no value to give back to Lua.
			return 0;
		}
		catch(System.Exception e) {
			// Converts the managed exception into a raised Lua error. The int it returns is handed
			// straight back to the Lua runtime, just as a result count would be.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs obj:GetPlane(index) in Lua. It checks for exactly two stack values, the module and the
	/// index, and returns the Transform stored at that plane slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlane(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.ParticleSystem.CollisionModule));
			// Uses the same double-to-Int32 truncation as SetPlane. For example, GetPlane(2.9)
			// reads plane 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform o = obj.GetPlane(arg0);
			// The Transform is pushed as a reference to the existing engine object, so Lua code
			// that changes it affects the object in the scene.
			LuaInterface.ToLua.Push(L, o);
			// The module is written back even though only a read was made, which matches the
			// pattern every method in this class follows after calling into the struct.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Exactly one result, the Transform pushed above. The module written back into slot 1
			// is not counted as a return value.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The template for every getter below. It reads slot 1 without type checking, unboxes it as
	/// the module, reads one property and pushes it with a push call that fits the property's type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enabled(System.IntPtr L) {
		// Declared outside the try block so the catch can pass whatever was read from slot 1 into
		// the error report.
		object o = null;
		try {
			// ToObject does no type check. If slot 1 is nil, o is null, and the unboxing cast on
			// the next line throws a NullReferenceException. If slot 1 holds another type, the
			// cast throws an InvalidCastException. Both errors are caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.enabled;
			// Pushes a native Lua boolean, so scripts get true or false rather than a boxed
			// object.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// Passes o and a nil-index message together, so the reported error can describe a nil
			// receiver instead of only the raw exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.ParticleSystemCollisionType ret = obj.type;
			// The enum value goes through ToLua.Push, not a number push, so scripts receive it as
			// the library's enum representation.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mode(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.ParticleSystemCollisionMode ret = obj.mode;
			// Pushed the same way as type. set_mode reads it back with CheckObject against the
			// same enum type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dampen(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.dampen;
			// MinMaxCurve is a struct, so PushValue boxes a copy onto the stack. Changing that
			// copy in Lua does not change the module until it is assigned back through set_dampen.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dampen on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dampenMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.dampenMultiplier;
			// The Single is widened to a Lua double. A stored 0.1f reads back as about
			// 0.10000000149, not exactly 0.1, so equality tests against literals in Lua can fail.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dampenMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bounce(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.bounce;
			// This is a copy of the bounce curve, just as with dampen. To change it, a script must
			// edit the returned curve and assign it back to bounce.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bounce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bounceMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.bounceMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bounceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lifetimeLoss(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.ParticleSystem.MinMaxCurve ret = obj.lifetimeLoss;
			// The same copy semantics as dampen and bounce apply to the lifetime-loss curve.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lifetimeLoss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lifetimeLossMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.lifetimeLossMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lifetimeLossMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minKillSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.minKillSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minKillSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxKillSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.maxKillSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxKillSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_collidesWith(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			UnityEngine.LayerMask ret = obj.collidesWith;
			// LayerMask uses its own push helper, and set_collidesWith uses the matching
			// ToLayerMask. The two must stay paired so that a value read from Lua can be written
			// back unchanged.
			LuaInterface.ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index collidesWith on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableDynamicColliders(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.enableDynamicColliders;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDynamicColliders on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxCollisionShapes(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Int32 ret = obj.maxCollisionShapes;
			// Pushed as an integer, so a script reads a whole number. The setter still accepts any
			// number and truncates it.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCollisionShapes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_quality(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Reads the quality enum, which set_quality later checks against the same enum type
			// when a script assigns it.
			UnityEngine.ParticleSystemCollisionQuality ret = obj.quality;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index quality on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_voxelSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.voxelSize;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index voxelSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_radiusScale(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.radiusScale;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index radiusScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sendCollisionMessages(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.sendCollisionMessages;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sendCollisionMessages on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_colliderForce(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single ret = obj.colliderForce;
			// colliderForce is a plain Single, with the same float-to-double widening as the other
			// numeric getters.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderForce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multiplyColliderForceByCollisionAngle(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.multiplyColliderForceByCollisionAngle;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByCollisionAngle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multiplyColliderForceByParticleSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.multiplyColliderForceByParticleSpeed;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByParticleSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multiplyColliderForceByParticleSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean ret = obj.multiplyColliderForceByParticleSize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByParticleSize on a nil value");
		}
	}

	/// <summary>
	/// Getter for the one read-only field. It follows the getter template, and Register gives it no
	/// setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxPlaneCount(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Int32 ret = obj.maxPlaneCount;
			// The maximum plane count goes out as a Lua integer. It is the natural upper bound a
			// script would check before calling SetPlane or GetPlane with an index.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPlaneCount on a nil value");
		}
	}

	/// <summary>
	/// The template for every setter below. It unboxes the module from slot 1, reads and checks the
	/// new value from slot 2, assigns it to the local copy, and then writes that copy back to slot
	/// 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enabled(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// luaL_checkboolean rejects a slot-2 value that is not a boolean, and the catch turns
			// that failure into the Lua error.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			// This is the step that makes the assignment visible to Lua. Removing it would leave
			// obj.enabled = x with no effect on the module the script holds.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Setters return zero results, because a Lua assignment expects none.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Checks that slot 2 holds this exact enum type before unboxing it. Passing a plain
			// number or another enum throws instead of being converted.
			UnityEngine.ParticleSystemCollisionType arg0 = (UnityEngine.ParticleSystemCollisionType)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemCollisionType));
			obj.type = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mode(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Applies the same type-checked unboxing as set_type, here against the collision mode
			// enum.
			UnityEngine.ParticleSystemCollisionMode arg0 = (UnityEngine.ParticleSystemCollisionMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemCollisionMode));
			obj.mode = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dampen(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// StackTraits selects the MinMaxCurve-specific check for slot 2. Because a curve is a
			// struct, the module stores its own copy, and later edits to the Lua-side curve do not
			// reach it.
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.dampen = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dampen on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dampenMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// The Lua double is narrowed to Single. For example, 0.1 is stored as the nearest
			// float, and reading dampenMultiplier back then returns about 0.10000000149.
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dampenMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dampenMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bounce(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Bounce takes a curve through the same typed check as dampen, so a plain number in
			// slot 2 does not pass here.
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.bounce = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bounce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bounceMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.bounceMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bounceMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lifetimeLoss(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// The curve for lifetime loss is checked and stored as a copy in the same way.
			UnityEngine.ParticleSystem.MinMaxCurve arg0 = LuaInterface.StackTraits<UnityEngine.ParticleSystem.MinMaxCurve>.Check(L, 2);
			obj.lifetimeLoss = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lifetimeLoss on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lifetimeLossMultiplier(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lifetimeLossMultiplier = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lifetimeLossMultiplier on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minKillSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// The value is narrowed from double to float before it is assigned to minKillSpeed.
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.minKillSpeed = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minKillSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxKillSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxKillSpeed = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxKillSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_collidesWith(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Uses ToLayerMask rather than a Check call. Unlike the other setters, this line does
			// not go through a named argument check.
			UnityEngine.LayerMask arg0 = LuaInterface.ToLua.ToLayerMask(L, 2);
			obj.collidesWith = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index collidesWith on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableDynamicColliders(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableDynamicColliders = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDynamicColliders on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxCollisionShapes(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Lua sends a double, and the cast truncates it, so assigning 2.9 stores 2 and -1.5
			// stores -1.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxCollisionShapes = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxCollisionShapes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_quality(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			// Checks the quality enum against its type before unboxing, the same way type and mode
			// are handled.
			UnityEngine.ParticleSystemCollisionQuality arg0 = (UnityEngine.ParticleSystemCollisionQuality)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystemCollisionQuality));
			obj.quality = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index quality on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_voxelSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.voxelSize = arg0;
			// The narrowed voxel size becomes visible to Lua only after this write-back into slot
			// 1.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index voxelSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_radiusScale(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.radiusScale = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index radiusScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sendCollisionMessages(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.sendCollisionMessages = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sendCollisionMessages on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_colliderForce(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// colliderForce is narrowed from the Lua double before assignment, just like the other
			// float properties.
			obj.colliderForce = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderForce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multiplyColliderForceByCollisionAngle(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.multiplyColliderForceByCollisionAngle = arg0;
			// This write-back is again what makes the boolean flag change visible to the Lua-side
			// module.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByCollisionAngle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multiplyColliderForceByParticleSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.multiplyColliderForceByParticleSpeed = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByParticleSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multiplyColliderForceByParticleSize(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.ParticleSystem.CollisionModule obj = (UnityEngine.ParticleSystem.CollisionModule)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.multiplyColliderForceByParticleSize = arg0;
			// The last setter follows the same template. The new flag is stored only in obj until
			// SetBack copies the struct back into the Lua slot.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e) {
			// The nil-index message names this property, so a failed assignment on a nil value
			// reports which field was being set.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index multiplyColliderForceByParticleSize on a nil value");
		}
	}
}
