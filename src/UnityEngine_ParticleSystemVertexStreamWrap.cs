/*
 * Exposes the UnityEngine.ParticleSystemVertexStream enum to Lua through the ToLua LuaInterface
 * layer. Register opens an enum table on the LuaState and binds each member name to a getter
 * callback that pushes that enum value. It also adds an IntToEnum function for turning numbers
 * into enum values, closes the table, then installs CheckType and Push into the generic TypeTraits
 * and StackTraits slots for this enum. Every callback takes the raw Lua state pointer, pushes
 * exactly one value and returns 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields; everything reaches Lua only through the delegates handed over in Register.
/// </summary>
public class UnityEngine_ParticleSystemVertexStreamWrap
{
	/// <summary>
	/// BeginEnum and EndEnum bracket the RegVar and RegFunction calls for this enum, so a new
	/// member needs its RegVar placed between them plus a matching getter below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ParticleSystemVertexStream));
		// Each name is bound with a getter only; the null setter argument means no write callback
		// is supplied for it. The string and method must pair up by hand, e.g. "Position" with
		// get_Position.
		L.RegVar("Position", get_Position, null);
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("Tangent", get_Tangent, null);
		L.RegVar("Color", get_Color, null);
		L.RegVar("UV", get_UV, null);
		L.RegVar("UV2", get_UV2, null);
		L.RegVar("UV3", get_UV3, null);
		L.RegVar("UV4", get_UV4, null);
		L.RegVar("AnimBlend", get_AnimBlend, null);
		L.RegVar("AnimFrame", get_AnimFrame, null);
		L.RegVar("Center", get_Center, null);
		L.RegVar("VertexID", get_VertexID, null);
		L.RegVar("SizeX", get_SizeX, null);
		L.RegVar("SizeXY", get_SizeXY, null);
		L.RegVar("SizeXYZ", get_SizeXYZ, null);
		L.RegVar("Rotation", get_Rotation, null);
		L.RegVar("Rotation3D", get_Rotation3D, null);
		L.RegVar("RotationSpeed", get_RotationSpeed, null);
		L.RegVar("RotationSpeed3D", get_RotationSpeed3D, null);
		L.RegVar("Velocity", get_Velocity, null);
		L.RegVar("Speed", get_Speed, null);
		L.RegVar("AgePercent", get_AgePercent, null);
		L.RegVar("InvStartLifetime", get_InvStartLifetime, null);
		L.RegVar("StableRandomX", get_StableRandomX, null);
		L.RegVar("StableRandomXY", get_StableRandomXY, null);
		L.RegVar("StableRandomXYZ", get_StableRandomXYZ, null);
		L.RegVar("StableRandomXYZW", get_StableRandomXYZW, null);
		L.RegVar("VaryingRandomX", get_VaryingRandomX, null);
		L.RegVar("VaryingRandomXY", get_VaryingRandomXY, null);
		L.RegVar("VaryingRandomXYZ", get_VaryingRandomXYZ, null);
		L.RegVar("VaryingRandomXYZW", get_VaryingRandomXYZW, null);
		L.RegVar("Custom1X", get_Custom1X, null);
		L.RegVar("Custom1XY", get_Custom1XY, null);
		L.RegVar("Custom1XYZ", get_Custom1XYZ, null);
		L.RegVar("Custom1XYZW", get_Custom1XYZW, null);
		L.RegVar("Custom2X", get_Custom2X, null);
		L.RegVar("Custom2XY", get_Custom2XY, null);
		L.RegVar("Custom2XYZ", get_Custom2XYZ, null);
		L.RegVar("Custom2XYZW", get_Custom2XYZW, null);
		L.RegVar("NoiseSumX", get_NoiseSumX, null);
		L.RegVar("NoiseSumXY", get_NoiseSumXY, null);
		L.RegVar("NoiseSumXYZ", get_NoiseSumXYZ, null);
		L.RegVar("NoiseImpulseX", get_NoiseImpulseX, null);
		L.RegVar("NoiseImpulseXY", get_NoiseImpulseXY, null);
		L.RegVar("NoiseImpulseXYZ", get_NoiseImpulseXYZ, null);
		L.RegVar("MeshIndex", get_MeshIndex, null);
		// Registered as a callable function rather than a variable, so Lua can turn a plain number
		// back into this enum type.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Hooks this class into ToLua's generic per-type slots: code testing whether a stack slot
		// holds this enum goes through TypeTraits.Check, and code pushing one goes through
		// StackTraits.Push. These are static fields, so a later assignment for the same enum type
		// replaces these.
		TypeTraits<UnityEngine.ParticleSystemVertexStream>.Check = CheckType;
		StackTraits<UnityEngine.ParticleSystemVertexStream>.Push = Push;
	}

	/// <summary>
	/// Forwards to the ToLua.Push overload chosen for the enum argument, in the signature
	/// StackTraits expects.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.ParticleSystemVertexStream arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is acceptable as this enum, passing the
	/// enum's Type to TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ParticleSystemVertexStream), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code under ahead-of-time
	/// compilation such as IL2CPP, and every getter below carries it for that reason. Each getter
	/// ignores the stack contents, pushes one fixed enum member and returns 1, the count of results
	/// left for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Position);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Normal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tangent(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Tangent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Color);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UV(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.UV);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UV2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.UV2);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UV3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.UV3);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UV4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.UV4);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AnimBlend(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.AnimBlend);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AnimFrame(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.AnimFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Center(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Center);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VertexID(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.VertexID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SizeX(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.SizeX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SizeXY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.SizeXY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SizeXYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.SizeXYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rotation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Rotation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rotation3D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Rotation3D);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RotationSpeed(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.RotationSpeed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RotationSpeed3D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.RotationSpeed3D);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Velocity(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Velocity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Speed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AgePercent(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.AgePercent);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvStartLifetime(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.InvStartLifetime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StableRandomX(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.StableRandomX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StableRandomXY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.StableRandomXY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StableRandomXYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.StableRandomXYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StableRandomXYZW(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.StableRandomXYZW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VaryingRandomX(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.VaryingRandomX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VaryingRandomXY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.VaryingRandomXY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VaryingRandomXYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.VaryingRandomXYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VaryingRandomXYZW(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.VaryingRandomXYZW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom1X(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom1X);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom1XY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom1XY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom1XYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom1XYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom1XYZW(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom1XYZW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom2X(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom2X);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom2XY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom2XY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom2XYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom2XYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Custom2XYZW(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.Custom2XYZW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseSumX(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseSumX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseSumXY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseSumXY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseSumXYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseSumXYZ);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseImpulseX(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseImpulseX);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseImpulseXY(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseImpulseXY);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoiseImpulseXYZ(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.NoiseImpulseXYZ);
		return 1;
	}

	/// <summary>
	/// Last member getter; a RegVar naming a getter that does not exist fails to compile, so the
	/// getter list must cover every name in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MeshIndex(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemVertexStream.MeshIndex);
		return 1;
	}

	/// <summary>
	/// Reads its argument from stack index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the int cast drops the fraction toward zero, so 3.9
		// becomes 3 and -1.5 becomes -1. An argument Lua cannot convert to a number reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not check the value against the named members: a number matching a
		// member's value maps to that member, while one matching none still yields an enum holding
		// that raw value.
		UnityEngine.ParticleSystemVertexStream o = (UnityEngine.ParticleSystemVertexStream)arg0;
		// Uses the same ToLua.Push overload as Push, so Lua receives the value in the same form as
		// from the getters, and returns 1 for that single result.
		ToLua.Push(L, o);
		return 1;
	}
}
