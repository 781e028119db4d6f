/*
 * Binds EncryptTool to Lua through ToLua. Register declares the class and maps each Lua name to a
 * static function that takes the raw Lua state. Each binding checks the argument count and types,
 * calls the matching EncryptTool method, pushes the result and returns the number of values
 * pushed. C# exceptions are turned into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;
using Sylevia.Client.ARLibrary.Common.Util;

public class Sylevia_Client_ARLibrary_Common_Util_EncryptToolWrap
{
	public static void Register(LuaState L)
	{
		// The Lua class is declared with System.Object as its base type. Only the functions
		// registered below become visible to Lua.
		L.BeginClass(typeof(EncryptTool), typeof(System.Object), null);
		L.RegFunction("EncryptString", new LuaCSFunction(EncryptString));
		L.RegFunction("DecryptString", new LuaCSFunction(DecryptString));
		L.RegFunction("EncryptByteArray", new LuaCSFunction(EncryptByteArray));
		L.RegFunction("DecryptByteArray", new LuaCSFunction(DecryptByteArray));
		L.RegFunction("CustomEncryptByteArray", new LuaCSFunction(CustomEncryptByteArray));
		L.RegFunction("CuatomDecryptByteArray", new LuaCSFunction(CuatomDecryptByteArray));
		// New accepts no arguments and returns an EncryptTool instance.
		L.RegFunction("New", new LuaCSFunction(_CreateSylevia_Client_ARLibrary_Common_Util_EncryptTool));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method as a callback under AOT
	/// compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSylevia_Client_ARLibrary_Common_Util_EncryptTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero raises a Lua error that names the constructor.
			if (count == 0)
			{
				EncryptTool obj = new EncryptTool();
				ToLua.PushObject(L, obj);
				// The return value tells Lua how many results are on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Sylevia.Client.ARLibrary.Common.Util.EncryptTool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncryptString(IntPtr L)
	{
		try
		{
			// Requires exactly two arguments. CheckString raises a Lua error if either one is not
			// a string.
			ToLua.CheckArgsCount(L, 2);
			string text = ToLua.CheckString(L, 1);
			string key = ToLua.CheckString(L, 2);
			string result = EncryptTool.EncryptString(text, key);
			// The Base64 result goes back to Lua as a string.
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DecryptString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string text = ToLua.CheckString(L, 1);
			string key = ToLua.CheckString(L, 2);
			// Invalid Base64 or a wrong key throws here and comes back to Lua as an error.
			string result = EncryptTool.DecryptString(text, key);
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncryptByteArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The first argument is read as a Lua byte buffer, and the encrypted array is pushed
			// back as an array object.
			byte[] data = ToLua.CheckByteBuffer(L, 1);
			string key = ToLua.CheckString(L, 2);
			byte[] result = EncryptTool.EncryptByteArray(data, key);
			ToLua.Push(L, (Array)result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DecryptByteArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] data = ToLua.CheckByteBuffer(L, 1);
			string key = ToLua.CheckString(L, 2);
			byte[] result = EncryptTool.DecryptByteArray(data, key);
			ToLua.Push(L, (Array)result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CustomEncryptByteArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] data = ToLua.CheckByteBuffer(L, 1);
			// The key arrives as a Lua number and is cast to byte, which drops any fraction, so
			// 65.9 becomes 65.
			byte key = (byte)LuaDLL.luaL_checknumber(L, 2);
			byte[] result = EncryptTool.CustomEncryptByteArray(data, key);
			ToLua.Push(L, (Array)result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CuatomDecryptByteArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			byte[] data = ToLua.CheckByteBuffer(L, 1);
			// Reads the key the same way as CustomEncryptByteArray; since XOR undoes itself, the
			// same key restores the input.
			byte key = (byte)LuaDLL.luaL_checknumber(L, 2);
			byte[] result = EncryptTool.CuatomDecryptByteArray(data, key);
			ToLua.Push(L, (Array)result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
