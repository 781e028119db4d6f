/*
 * Shared constants and delegate signatures for a Lua bridge: combinable injection modes, event add
 * or remove operations, option bits, Lua value types, thread statuses, garbage collector options,
 * hook events and their bit masks, and the signatures for native callbacks and debug hooks.
 */
using System;
using UnityEngine;

namespace LuaInterface
{
	/// <summary>
	/// Each member is a separate bit, so modes can be combined with |; for example, After | Before
	/// is 0x03.
	/// </summary>
	[Flags]
	public enum InjectType
	{
		None = 0,
		After = 0x01,
		Before = 0x02,
		Replace = 0x04,
		ReplaceWithPreInvokeBase = 0x08,
		ReplaceWithPostInvokeBase = 0x10,
	}

	public enum EventOp
	{
		None,
		Add, 
		Sub
	}

	public delegate int LuaCSFunction(IntPtr luaState);
	public static class ToLuaFlags
    {
		/// <summary>
		/// These are distinct bits (1 and 2), so both options can be set together as 3.
		/// </summary>
		public const int INDEX_ERROR = 1;
		public const int USE_INT64 = 1 << 1;
    }

    public enum LuaTypes
	{
		LUA_TNONE = -1,
		LUA_TNIL = 0,
		LUA_TBOOLEAN = 1,
		LUA_TLIGHTUSERDATA = 2,
		LUA_TNUMBER = 3,
		LUA_TSTRING = 4,
		LUA_TTABLE = 5,
		LUA_TFUNCTION = 6,
		LUA_TUSERDATA = 7,
		LUA_TTHREAD = 8
	}

	public enum LuaThreadStatus
	{
		LUA_YIELD = 1,
		LUA_ERRRUN = 2,
		LUA_ERRSYNTAX = 3,
		LUA_ERRMEM = 4,
		LUA_ERRERR = 5
	}

	public enum LuaGCOptions
	{
		LUA_GCSTOP = 0,
		LUA_GCRESTART = 1,
		LUA_GCCOLLECT = 2,
		LUA_GCCOUNT = 3,
		LUA_GCCOUNTB = 4,
		LUA_GCSTEP = 5,
		LUA_GCSETPAUSE = 6,
		LUA_GCSETSTEPMUL = 7,
    }

    public enum LuaHookFlag
    {
		LUA_HOOKCALL = 0,
		LUA_HOOKRET = 1,
		LUA_HOOKLINE = 2,
		LUA_HOOKCOUNT = 3,
		LUA_HOOKTAILRET = 4,
    }

	public enum LuaMask
    {
		/// <summary>
		/// Each mask is 1 shifted left by its hook number, giving 1 for call, 2 for return, 4 for
		/// line and 8 for count.
		/// </summary>
		LUA_MASKCALL =	(1 << (int)LuaHookFlag.LUA_HOOKCALL),
		LUA_MASKRET	 =	(1 << (int)LuaHookFlag.LUA_HOOKRET),
		LUA_MASKLINE =	(1 << (int)LuaHookFlag.LUA_HOOKLINE),
		LUA_MASKCOUNT =	(1 << (int)LuaHookFlag.LUA_HOOKCOUNT)
    }

	public delegate void LuaHookFunc(IntPtr L, ref Lua_Debug ar);

}
