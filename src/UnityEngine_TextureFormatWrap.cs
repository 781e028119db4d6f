/*
 * Exposes the UnityEngine.TextureFormat enum to Lua scripts through the LuaInterface binding
 * layer. Register runs against a LuaState and, between BeginEnum and EndEnum, attaches 61 named
 * values plus an IntToEnum function to the enum's Lua table. It then plugs CheckType and Push into
 * the generic trait slots for TextureFormat. When Lua reads a name such as RGBA32, the matching
 * get_ method runs, pushes that enum member onto the Lua stack and reports one result. IntToEnum
 * goes the other way, turning a raw Lua number into a TextureFormat value. The class keeps no
 * state of its own; every value lives on the Lua stack of the state it is given.
 */
using System;

/// <summary>
/// Has only static members, and the shown code never creates an instance; Register is the single
/// public entry point.
/// </summary>
public class UnityEngine_TextureFormatWrap
{
	/// <summary>
	/// Builds the Lua-side description of TextureFormat in one pass: named values first, then the
	/// conversion function, then the closing call, and finally the trait hooks that other binding
	/// code reads. The registrations sit between BeginEnum and EndEnum, which bracket the enum's
	/// table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The C# type, not a string, identifies the enum being opened, and every RegVar and
		// RegFunction until EndEnum is attached under it.
		L.BeginEnum(typeof(UnityEngine.TextureFormat));
		// Each RegVar pairs a Lua field name with a getter and passes null as the setter, so no C#
		// setter is registered for that name and it behaves as a read-only constant. The string
		// must match the member its getter pushes; if one is renamed without the other, Lua sees a
		// value under the wrong label.
		L.RegVar("Alpha8", get_Alpha8, null);
		L.RegVar("ARGB4444", get_ARGB4444, null);
		L.RegVar("RGB24", get_RGB24, null);
		L.RegVar("RGBA32", get_RGBA32, null);
		L.RegVar("ARGB32", get_ARGB32, null);
		L.RegVar("RGB565", get_RGB565, null);
		L.RegVar("R16", get_R16, null);
		L.RegVar("DXT1", get_DXT1, null);
		L.RegVar("DXT5", get_DXT5, null);
		L.RegVar("RGBA4444", get_RGBA4444, null);
		L.RegVar("BGRA32", get_BGRA32, null);
		L.RegVar("RHalf", get_RHalf, null);
		L.RegVar("RGHalf", get_RGHalf, null);
		L.RegVar("RGBAHalf", get_RGBAHalf, null);
		L.RegVar("RFloat", get_RFloat, null);
		L.RegVar("RGFloat", get_RGFloat, null);
		L.RegVar("RGBAFloat", get_RGBAFloat, null);
		L.RegVar("YUY2", get_YUY2, null);
		L.RegVar("RGB9e5Float", get_RGB9e5Float, null);
		L.RegVar("BC4", get_BC4, null);
		L.RegVar("BC5", get_BC5, null);
		L.RegVar("BC6H", get_BC6H, null);
		L.RegVar("BC7", get_BC7, null);
		L.RegVar("PVRTC_RGB2", get_PVRTC_RGB2, null);
		L.RegVar("PVRTC_RGBA2", get_PVRTC_RGBA2, null);
		L.RegVar("PVRTC_RGB4", get_PVRTC_RGB4, null);
		L.RegVar("PVRTC_RGBA4", get_PVRTC_RGBA4, null);
		L.RegVar("ETC_RGB4", get_ETC_RGB4, null);
		L.RegVar("EAC_R", get_EAC_R, null);
		L.RegVar("EAC_R_SIGNED", get_EAC_R_SIGNED, null);
		L.RegVar("EAC_RG", get_EAC_RG, null);
		L.RegVar("EAC_RG_SIGNED", get_EAC_RG_SIGNED, null);
		L.RegVar("ETC2_RGB", get_ETC2_RGB, null);
		L.RegVar("ETC2_RGBA1", get_ETC2_RGBA1, null);
		L.RegVar("ETC2_RGBA8", get_ETC2_RGBA8, null);
		// The plain ASTC group covers six block sizes, 4x4, 5x5, 6x6, 8x8, 10x10 and 12x12, and
		// the HDR, RGB and RGBA groups further down repeat those same six steps.
		L.RegVar("ASTC_4x4", get_ASTC_4x4, null);
		L.RegVar("ASTC_5x5", get_ASTC_5x5, null);
		L.RegVar("ASTC_6x6", get_ASTC_6x6, null);
		L.RegVar("ASTC_8x8", get_ASTC_8x8, null);
		L.RegVar("ASTC_10x10", get_ASTC_10x10, null);
		L.RegVar("ASTC_12x12", get_ASTC_12x12, null);
		L.RegVar("RG16", get_RG16, null);
		L.RegVar("R8", get_R8, null);
		// Registration order does not affect lookups, since each field is reached by name; these
		// lines simply follow the order of the getter methods below.
		L.RegVar("ASTC_HDR_4x4", get_ASTC_HDR_4x4, null);
		L.RegVar("ASTC_HDR_5x5", get_ASTC_HDR_5x5, null);
		L.RegVar("ASTC_HDR_6x6", get_ASTC_HDR_6x6, null);
		L.RegVar("ASTC_HDR_8x8", get_ASTC_HDR_8x8, null);
		L.RegVar("ASTC_HDR_10x10", get_ASTC_HDR_10x10, null);
		L.RegVar("ASTC_HDR_12x12", get_ASTC_HDR_12x12, null);
		L.RegVar("ASTC_RGB_4x4", get_ASTC_RGB_4x4, null);
		L.RegVar("ASTC_RGB_5x5", get_ASTC_RGB_5x5, null);
		L.RegVar("ASTC_RGB_6x6", get_ASTC_RGB_6x6, null);
		L.RegVar("ASTC_RGB_8x8", get_ASTC_RGB_8x8, null);
		L.RegVar("ASTC_RGB_10x10", get_ASTC_RGB_10x10, null);
		L.RegVar("ASTC_RGB_12x12", get_ASTC_RGB_12x12, null);
		L.RegVar("ASTC_RGBA_4x4", get_ASTC_RGBA_4x4, null);
		L.RegVar("ASTC_RGBA_5x5", get_ASTC_RGBA_5x5, null);
		L.RegVar("ASTC_RGBA_6x6", get_ASTC_RGBA_6x6, null);
		L.RegVar("ASTC_RGBA_8x8", get_ASTC_RGBA_8x8, null);
		L.RegVar("ASTC_RGBA_10x10", get_ASTC_RGBA_10x10, null);
		L.RegVar("ASTC_RGBA_12x12", get_ASTC_RGBA_12x12, null);
		// IntToEnum is registered as a function rather than a field, so Lua calls it with an
		// argument instead of reading it. It is the only entry here that takes input from the
		// script.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the enum scope opened by BeginEnum, and nothing after this line adds to the
		// enum's table.
		L.EndEnum();
		// Filling this generic static slot lets any code that goes through
		// TypeTraits<TextureFormat>.Check reach this wrapper's CheckType without knowing the class
		// exists. The slot is shared per closed generic type, so a later assignment elsewhere
		// would replace this one for every caller.
		LuaInterface.TypeTraits<UnityEngine.TextureFormat>.Check = CheckType;
		// The matching slot for pushing. Generic push code resolves
		// StackTraits<TextureFormat>.Push to the Push method below.
		LuaInterface.StackTraits<UnityEngine.TextureFormat>.Push = Push;
	}

	/// <summary>
	/// Forwards a TextureFormat to ToLua.Push. It exists so that a method with exactly the
	/// signature expected by the StackTraits Push slot can be assigned in Register.
	/// </summary>
	static void Push(System.IntPtr L, UnityEngine.TextureFormat arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos can be taken as a TextureFormat, leaving
	/// the test itself to TypeChecker.CheckEnumType with this enum's type. Its signature matches
	/// the TypeTraits Check slot.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.TextureFormat), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback of the LuaCSFunction delegate type.
	/// Ahead-of-time compiled Unity targets need this on static methods that native Lua calls back
	/// into, and every get_ method and IntToEnum below carry it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Alpha8(System.IntPtr L)
	{
		// Here L is the raw native state pointer passed by Lua on each call, not the LuaState
		// object used in Register.
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.Alpha8);
		// Lua reads a C function's return value as the number of results it left on top of the
		// stack, so 1 makes the single pushed enum value the result of the field read.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB4444(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ARGB4444);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGB24(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGB24);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGBA32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGBA32);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARGB32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ARGB32);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGB565(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGB565);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_R16(System.IntPtr L)
	{
		// Anything Lua had already placed on the stack stays below the pushed constant. Because
		// the method returns 1, only the topmost value, the constant, is handed back.
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.R16);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DXT1(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.DXT1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DXT5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.DXT5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGBA4444(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGBA4444);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BGRA32(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.BGRA32);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGBAHalf(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGBAHalf);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGBAFloat(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGBAFloat);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YUY2(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.YUY2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RGB9e5Float(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RGB9e5Float);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BC4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.BC4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BC5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.BC5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BC6H(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.BC6H);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BC7(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.BC7);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PVRTC_RGB2(System.IntPtr L)
	{
		// Every getter pushes a fixed member and reads nothing from the stack, so the result does
		// not depend on how or where the field is accessed.
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PVRTC_RGBA2(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PVRTC_RGB4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGB4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PVRTC_RGBA4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.PVRTC_RGBA4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETC_RGB4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ETC_RGB4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EAC_R(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.EAC_R);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EAC_R_SIGNED(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.EAC_R_SIGNED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EAC_RG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EAC_RG_SIGNED(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.EAC_RG_SIGNED);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETC2_RGB(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGB);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETC2_RGBA1(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ETC2_RGBA8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ETC2_RGBA8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_4x4(System.IntPtr L)
	{
		// Getters for the compressed formats work like the uncompressed ones above. They differ
		// only in which TextureFormat member is pushed.
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_4x4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_5x5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_5x5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_6x6(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_6x6);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_8x8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_8x8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_10x10(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_10x10);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_12x12(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_12x12);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RG16(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.RG16);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_R8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.R8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_4x4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_4x4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_5x5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_5x5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_6x6(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_6x6);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_8x8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_8x8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_10x10(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_10x10);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_HDR_12x12(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_HDR_12x12);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_4x4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_4x4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_5x5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_5x5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_6x6(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_6x6);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_8x8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_8x8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_10x10(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_10x10);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGB_12x12(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGB_12x12);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_4x4(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_4x4);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_5x5(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_5x5);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_6x6(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_6x6);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_8x8(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_8x8);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_10x10(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_10x10);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ASTC_RGBA_12x12(System.IntPtr L)
	{
		// This is the last of the 61 getters and pairs with the final RegVar. Exposing another
		// member means adding a getter shaped like this one plus a RegVar line that names it.
		LuaInterface.ToLua.Push(L, UnityEngine.TextureFormat.ASTC_RGBA_12x12);
		return 1;
	}

	/// <summary>
	/// Turns a Lua number into a TextureFormat and pushes the result back, so scripts can rebuild
	/// an enum value from a stored or computed integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads stack index 1 as a double and gives 0 when that value is neither a
		// number nor a numeric string. The explicit cast then truncates toward zero, so 4.9
		// becomes 4. No check is made that the integer names a defined member, because C# enum
		// casts accept any value of the underlying type.
		UnityEngine.TextureFormat arg0 = (UnityEngine.TextureFormat)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The converted value goes back through ToLua.Push, the same route the getters use, and
		// the return of 1 reports it as the single result.
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
