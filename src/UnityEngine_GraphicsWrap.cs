/*
 * Exposes the static Unity Graphics API to Lua. Register builds a static library table named
 * Graphics whose entries point at the private callbacks below. Each callback reads its arguments
 * off the Lua stack, calls the matching UnityEngine.Graphics member and pushes any result back.
 * Overloaded members are resolved at call time, first by the stack depth from lua_gettop and then,
 * where several overloads share a depth, by type tests taken in the order written, so the first
 * match wins. Every callback returns how many values it left for Lua and sends managed exceptions
 * through toluaL_exception. Values pushed by one callback, such as a GraphicsFence or an active
 * RenderBuffer, are the same value types that other callbacks here read back.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields and no state between calls, and every member is static. Register is the only
/// public entry. The callbacks are private and are reached only through the delegates Register
/// hands to the Lua state, so the class is never instantiated for them to work.
/// </summary>
public class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Run this against a LuaState before Lua code touches Graphics, because until then the table
	/// and its entries do not exist. Each RegFunction binds a Lua-visible name to one static
	/// callback. Every name here is spelled exactly like the Unity member it forwards to, so the
	/// name a Lua script uses is also the name in the "invalid arguments to method" messages raised
	/// below. A new binding is added by writing a callback with the same shape and registering it
	/// alongside these.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens a static library table called Graphics. Its functions are called with plain
		// arguments, so in every callback index 1 on the Lua stack is the first real argument, not
		// a self object.
		L.BeginStaticLibs("Graphics");
		L.RegFunction("ClearRandomWriteTargets", new LuaCSFunction(UnityEngine_GraphicsWrap.ClearRandomWriteTargets));
		L.RegFunction("ExecuteCommandBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.ExecuteCommandBuffer));
		L.RegFunction("ExecuteCommandBufferAsync", new LuaCSFunction(UnityEngine_GraphicsWrap.ExecuteCommandBufferAsync));
		L.RegFunction("SetRenderTarget", new LuaCSFunction(UnityEngine_GraphicsWrap.SetRenderTarget));
		L.RegFunction("SetRandomWriteTarget", new LuaCSFunction(UnityEngine_GraphicsWrap.SetRandomWriteTarget));
		L.RegFunction("CopyTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.CopyTexture));
		L.RegFunction("ConvertTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.ConvertTexture));
		L.RegFunction("CreateAsyncGraphicsFence", new LuaCSFunction(UnityEngine_GraphicsWrap.CreateAsyncGraphicsFence));
		L.RegFunction("CreateGraphicsFence", new LuaCSFunction(UnityEngine_GraphicsWrap.CreateGraphicsFence));
		L.RegFunction("WaitOnAsyncGraphicsFence", new LuaCSFunction(UnityEngine_GraphicsWrap.WaitOnAsyncGraphicsFence));
		L.RegFunction("DrawTexture", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawTexture));
		L.RegFunction("DrawMeshNow", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshNow));
		L.RegFunction("DrawMesh", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMesh));
		L.RegFunction("DrawMeshInstanced", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshInstanced));
		L.RegFunction("DrawMeshInstancedProcedural", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshInstancedProcedural));
		L.RegFunction("DrawMeshInstancedIndirect", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawMeshInstancedIndirect));
		L.RegFunction("DrawProceduralNow", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProceduralNow));
		L.RegFunction("DrawProceduralIndirectNow", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProceduralIndirectNow));
		L.RegFunction("DrawProcedural", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProcedural));
		L.RegFunction("DrawProceduralIndirect", new LuaCSFunction(UnityEngine_GraphicsWrap.DrawProceduralIndirect));
		L.RegFunction("Blit", new LuaCSFunction(UnityEngine_GraphicsWrap.Blit));
		L.RegFunction("BlitMultiTap", new LuaCSFunction(UnityEngine_GraphicsWrap.BlitMultiTap));
		// RegVar pairs a getter with an optional setter. Passing null as the setter, as here and
		// for three other properties, registers a value that Lua can read but that has no C# path
		// for writing. activeTier is the only property in this table given both a getter and a
		// setter.
		L.RegVar("activeColorGamut", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeColorGamut), null);
		// Because a setter is registered, a Lua assignment such as Graphics.activeTier = tier
		// reaches set_activeTier, which reads the new value from stack index 2 rather than index
		// 1.
		L.RegVar("activeTier", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeTier), new LuaCSFunction(UnityEngine_GraphicsWrap.set_activeTier));
		L.RegVar("preserveFramebufferAlpha", new LuaCSFunction(UnityEngine_GraphicsWrap.get_preserveFramebufferAlpha), null);
		L.RegVar("activeColorBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeColorBuffer), null);
		L.RegVar("activeDepthBuffer", new LuaCSFunction(UnityEngine_GraphicsWrap.get_activeDepthBuffer), null);
		// Pairs with BeginStaticLibs. Every RegFunction and RegVar call for the Graphics table
		// sits between these two calls, and new bindings belong in the same span.
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native code calls back into through a
	/// delegate. Ahead-of-time compilers such as IL2CPP need it to emit a native entry point. Every
	/// callback in this class carries it and has the same shape: one IntPtr naming the lua_State,
	/// and an int return giving how many values were pushed for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRandomWriteTargets(IntPtr L)
	{
		// result carries the count of Lua return values out of the try/catch so the method has one
		// return point. For this void call it is 0 on success.
		int result;
		try
		{
			// CheckArgsCount rejects any call whose stack depth is not exactly 0. A call such as
			// Graphics.ClearRandomWriteTargets(x) therefore raises a Lua error instead of silently
			// ignoring x.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Graphics.ClearRandomWriteTargets();
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception reports the managed exception to Lua as an error. A .NET exception
			// must not unwind through the native Lua frames of a P/Invoke callback, so every
			// callback in this class ends with this same catch, and the int it produces is what
			// the callback returns.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteCommandBuffer(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted. With the depth fixed by CheckArgsCount, the buffer
			// can be read straight from index 1 without an arity branch.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> verifies that index 1 holds a CommandBuffer and raises a Lua error
			// when it holds some other type, so a wrong type never reaches the cast as an
			// InvalidCastException.
			UnityEngine.Rendering.CommandBuffer o = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			UnityEngine.Graphics.ExecuteCommandBuffer(o);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteCommandBufferAsync(IntPtr L)
	{
		int result;
		try
		{
			// Both arguments are required: the command buffer at index 1 and the queue type at
			// index 2. Any other count raises before either is read.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer o = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			// The non-generic CheckObject returns object, so the explicit cast unboxes the
			// ComputeQueueType enum. A value of another type is rejected inside CheckObject before
			// the unbox.
			UnityEngine.Rendering.ComputeQueueType queueType = (UnityEngine.Rendering.ComputeQueueType)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ComputeQueueType));
			UnityEngine.Graphics.ExecuteCommandBufferAsync(o, queueType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderTarget(IntPtr L)
	{
		int result;
		try
		{
			// num is the number of arguments Lua passed. Every branch below tests it first, and
			// the CheckTypes calls after it only separate overloads that share an arity.
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes tests argument types starting at the given index and returns false on a
			// mismatch instead of raising, so a failed test just moves control to the next branch.
			// For one argument a RenderTargetSetup is tried before a RenderTexture. The two are
			// distinct types, so at most one of them can match.
			if (num == 1 && TypeChecker.CheckTypes<UnityEngine.RenderTargetSetup>(L, 1))
			{
				// StackTraits<T>.To converts a value without checking its type again. It is used
				// only in branches whose CheckTypes has already vetted that same index, which is
				// why the final five-argument branch below switches to the Check form.
				UnityEngine.RenderTargetSetup setup = StackTraits<UnityEngine.RenderTargetSetup>.To.Invoke(L, 1);
				UnityEngine.Graphics.SetRenderTarget(setup);
				result = 0;
			}
			else if (num == 1 && TypeChecker.CheckTypes<UnityEngine.RenderTexture>(L, 1))
			{
				// ToObject returns the wrapped object untyped. The cast cannot fail on type here
				// because CheckTypes has just matched a RenderTexture at index 1.
				UnityEngine.RenderTexture rt = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				UnityEngine.Graphics.SetRenderTarget(rt);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, int>(L, 1))
			{
				UnityEngine.RenderTexture rt2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				// lua_tonumber yields a double, and the cast to int truncates toward zero, so a
				// mip level of 2.9 passed from Lua becomes 2 and -0.5 becomes 0. CheckTypes has
				// already required a number at index 2.
				int i = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Graphics.SetRenderTarget(rt2, i);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer[], UnityEngine.RenderBuffer>(L, 1))
			{
				// ToStructArray turns the value at index 1 into a RenderBuffer[], giving the
				// multiple-render-target form in which several color buffers share one depth
				// buffer.
				UnityEngine.RenderBuffer[] colorBuffer = ToLua.ToStructArray<UnityEngine.RenderBuffer>(L, 1);
				UnityEngine.RenderBuffer depthBuffer = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 2);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer, depthBuffer);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer>(L, 1))
			{
				// The RenderBuffer values read here can come from the activeColorBuffer and
				// activeDepthBuffer getters at the end of this class, which push the same struct
				// type with PushValue.
				UnityEngine.RenderBuffer colorBuffer2 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 1);
				UnityEngine.RenderBuffer depthBuffer2 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 2);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer2, depthBuffer2);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.RenderTexture rt3 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int i2 = (int)LuaDLL.lua_tonumber(L, 2);
				// The CubemapFace arrives boxed from ToObject and is unboxed by the cast.
				// CheckTypes has already matched the enum type at index 3.
				UnityEngine.CubemapFace cubemapFace = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.SetRenderTarget(rt3, i2, cubemapFace);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer, int>(L, 1))
			{
				UnityEngine.RenderBuffer colorBuffer3 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 1);
				UnityEngine.RenderBuffer depthBuffer3 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 2);
				// The mip level goes through the same truncation as every int here, so 1.0 from
				// Lua is mip 1 and 1.7 is also mip 1.
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer3, depthBuffer3, mipLevel);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				UnityEngine.RenderTexture rt4 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int i3 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int i4 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.SetRenderTarget(rt4, i3, cubemapFace2, i4);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.RenderBuffer colorBuffer4 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 1);
				UnityEngine.RenderBuffer depthBuffer4 = StackTraits<UnityEngine.RenderBuffer>.To.Invoke(L, 2);
				int mipLevel2 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.CubemapFace cubemapFace3 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.SetRenderTarget(colorBuffer4, depthBuffer4, mipLevel2, cubemapFace3);
				result = 0;
			}
			else
			{
				// Five arguments fit only the RenderBuffer form with a depth slice, so this path
				// runs no type test and reads every index with a Check call, which raises a Lua
				// error for a mistyped position. Any other count lands on the throw, and so does a
				// count of 1 to 4 whose typed branches all failed.
				if (num != 5)
				{
					// luaL_throw reports to Lua, with this message, that no overload fitted the
					// arguments. The int it yields is what the callback returns.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRenderTarget");
				}
				else
				{
					UnityEngine.RenderBuffer colorBuffer5 = StackTraits<UnityEngine.RenderBuffer>.Check.Invoke(L, 1);
					UnityEngine.RenderBuffer depthBuffer5 = StackTraits<UnityEngine.RenderBuffer>.Check.Invoke(L, 2);
					int mipLevel3 = (int)LuaDLL.luaL_checknumber(L, 3);
					UnityEngine.CubemapFace cubemapFace4 = (UnityEngine.CubemapFace)ToLua.CheckObject(L, 4, typeof(UnityEngine.CubemapFace));
					// depthSlice picks one slice of a volume or array target. luaL_checknumber
					// raises if index 5 is not a number, and 4.7 would be truncated to 4.
					int depthSlice = (int)LuaDLL.luaL_checknumber(L, 5);
					UnityEngine.Graphics.SetRenderTarget(colorBuffer5, depthBuffer5, mipLevel3, cubemapFace4, depthSlice);
					result = 0;
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRandomWriteTarget(IntPtr L)
	{
		int result;
		try
		{
			// Index 1 is the slot number in every form, and only the value at index 2 decides the
			// overload, so the type tests below start at position 2.
			int num = LuaDLL.lua_gettop(L);
			// With two arguments a RenderTexture at index 2 is tried before a ComputeBuffer. The
			// slot at index 1 is read with luaL_checknumber because CheckTypes did not cover that
			// index.
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderTexture>(L, 2))
			{
				// The slot number is truncated from the Lua double, so a slot of 1.5 becomes slot
				// 1.
				int index = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.RenderTexture uav = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(index, uav);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer>(L, 2))
			{
				int index2 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.ComputeBuffer uav2 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(index2, uav2);
				result = 0;
			}
			else if (num == 3)
			{
				int index3 = (int)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.ComputeBuffer uav3 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeBuffer));
				// This is a checking read of the flag. The lua_toboolean reads used elsewhere in
				// this class follow Lua truth rules instead, where only nil and false count as
				// false.
				bool preserveCounterValue = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Graphics.SetRandomWriteTarget(index3, uav3, preserveCounterValue);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRandomWriteTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTexture(IntPtr L)
	{
		int result;
		try
		{
			// CopyTexture dispatches on arity alone. Counts of 2, 4, 6 and 12 each map to one
			// overload, so no CheckTypes is needed and every argument is read with a Check call.
			// Any other count, such as 3 or 8, ends in the invalid-arguments error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.Texture src = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Texture dst = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Graphics.CopyTexture(src, dst);
				result = 0;
			}
			else if (num == 4)
			{
				// Four arguments: the source texture and its mip, then the destination texture and
				// its mip. For example (a, 0, b, 1) copies mip 0 of a into mip 1 of b.
				UnityEngine.Texture src2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int mipLevel = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture dst2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				int mipLevel2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.CopyTexture(src2, mipLevel, dst2, mipLevel2);
				result = 0;
			}
			else if (num == 6)
			{
				// Six arguments add an element index before each mip, which selects a slice of an
				// array texture or a face of a cubemap. The order is source, source element,
				// source mip, destination, destination element, destination mip.
				UnityEngine.Texture src3 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				int mipLevel3 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture dst3 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 5);
				int mipLevel4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.CopyTexture(src3, srcElement, mipLevel3, dst3, dstElement, mipLevel4);
				result = 0;
			}
			else if (num == 12)
			{
				// Twelve arguments copy a rectangle. Indexes 1 to 7 describe the source (texture,
				// element, mip, x, y, width, height) and 8 to 12 the destination (texture,
				// element, mip, x, y). There is no destination size, so the region keeps the
				// source size. For example (a,0,0,16,16,32,32,b,0,0,0,0) copies the 32x32 block at
				// (16,16) in a to the origin of b.
				UnityEngine.Texture src4 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int srcElement2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int srcMip = (int)LuaDLL.luaL_checknumber(L, 3);
				int srcX = (int)LuaDLL.luaL_checknumber(L, 4);
				int srcY = (int)LuaDLL.luaL_checknumber(L, 5);
				int srcWidth = (int)LuaDLL.luaL_checknumber(L, 6);
				int srcHeight = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Texture dst4 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 8);
				int dstElement2 = (int)LuaDLL.luaL_checknumber(L, 9);
				int dstMip = (int)LuaDLL.luaL_checknumber(L, 10);
				int dstX = (int)LuaDLL.luaL_checknumber(L, 11);
				int dstY = (int)LuaDLL.luaL_checknumber(L, 12);
				UnityEngine.Graphics.CopyTexture(src4, srcElement2, srcMip, srcX, srcY, srcWidth, srcHeight, dst4, dstElement2, dstMip, dstX, dstY);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CopyTexture");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConvertTexture(IntPtr L)
	{
		int result;
		try
		{
			// ConvertTexture is the first callback here that hands a value back. The bool from
			// Unity is pushed and result is set to 1, so Lua sees true or false as the call's
			// return.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.Texture src = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Texture dst = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// ConvertTexture returns false when the conversion cannot be done, and that false
				// reaches Lua unchanged. No exception is raised for that case, so a Lua caller
				// must test the result.
				bool b = UnityEngine.Graphics.ConvertTexture(src, dst);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 4)
			{
				// Four arguments interleave each texture with its element index: source, source
				// element, destination, destination element. Unlike CopyTexture's six-argument
				// form, they carry no mip levels.
				UnityEngine.Texture src2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int srcElement = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture dst2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				int dstElement = (int)LuaDLL.luaL_checknumber(L, 4);
				bool b2 = UnityEngine.Graphics.ConvertTexture(src2, srcElement, dst2, dstElement);
				LuaDLL.lua_pushboolean(L, b2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.ConvertTexture");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateAsyncGraphicsFence(IntPtr L)
	{
		int result;
		try
		{
			// With zero arguments the overload without a stage is called. With one argument the
			// stage is supplied explicitly as a SynchronisationStage enum at index 1. Any other
			// count is rejected.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UnityEngine.Rendering.GraphicsFence v = UnityEngine.Graphics.CreateAsyncGraphicsFence();
				// PushValue pushes the GraphicsFence struct as a value for Lua to hold, and result
				// 1 counts that one value. WaitOnAsyncGraphicsFence below reads such a value back
				// with StackTraits<GraphicsFence>.Check.
				ToLua.PushValue<UnityEngine.Rendering.GraphicsFence>(L, v);
				result = 1;
			}
			else if (num == 1)
			{
				UnityEngine.Rendering.SynchronisationStage stage = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.SynchronisationStage));
				UnityEngine.Rendering.GraphicsFence v2 = UnityEngine.Graphics.CreateAsyncGraphicsFence(stage);
				ToLua.PushValue<UnityEngine.Rendering.GraphicsFence>(L, v2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CreateAsyncGraphicsFence");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateGraphicsFence(IntPtr L)
	{
		int result;
		try
		{
			// Both arguments are required. The stage here is a SynchronisationStageFlags value, a
			// different enum from the SynchronisationStage taken by CreateAsyncGraphicsFence and
			// WaitOnAsyncGraphicsFence, so a value of one is rejected by the other's CheckObject.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.GraphicsFenceType fenceType = (UnityEngine.Rendering.GraphicsFenceType)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.GraphicsFenceType));
			// The flags enum is unboxed from the object CheckObject returns. The resulting fence
			// is pushed the same way as in the async creator above.
			UnityEngine.Rendering.SynchronisationStageFlags stage = (UnityEngine.Rendering.SynchronisationStageFlags)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.SynchronisationStageFlags));
			UnityEngine.Rendering.GraphicsFence v = UnityEngine.Graphics.CreateGraphicsFence(fenceType, stage);
			ToLua.PushValue<UnityEngine.Rendering.GraphicsFence>(L, v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WaitOnAsyncGraphicsFence(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// One argument waits on the fence with the overload's default stage, and two arguments
			// supply the stage at index 2. Any other count, including zero, is an invalid call.
			if (num == 1)
			{
				// Check raises unless index 1 holds a GraphicsFence value, such as one pushed by
				// CreateAsyncGraphicsFence or CreateGraphicsFence above.
				UnityEngine.Rendering.GraphicsFence fence = StackTraits<UnityEngine.Rendering.GraphicsFence>.Check.Invoke(L, 1);
				UnityEngine.Graphics.WaitOnAsyncGraphicsFence(fence);
				result = 0;
			}
			else if (num == 2)
			{
				UnityEngine.Rendering.GraphicsFence fence2 = StackTraits<UnityEngine.Rendering.GraphicsFence>.Check.Invoke(L, 1);
				UnityEngine.Rendering.SynchronisationStage stage = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.SynchronisationStage));
				UnityEngine.Graphics.WaitOnAsyncGraphicsFence(fence2, stage);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.WaitOnAsyncGraphicsFence");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawTexture(IntPtr L)
	{
		int result;
		try
		{
			// Counts of 2, 3, 4, 6 and 10 each map to a single overload and read with Check calls.
			// Counts of 7, 8 and 9 have two or three overloads each, told apart by CheckTypes
			// starting at index 3 or index 8. The screen rectangle at index 1 and the texture at
			// index 2 are shared by every form.
			int num = LuaDLL.lua_gettop(L);
			// Two arguments draw the texture into screenRect with no material, border or source
			// rectangle.
			if (num == 2)
			{
				UnityEngine.Rect screenRect = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Graphics.DrawTexture(screenRect, texture);
				result = 0;
			}
			else if (num == 3)
			{
				UnityEngine.Rect screenRect2 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Material mat = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Graphics.DrawTexture(screenRect2, texture2, mat);
				result = 0;
			}
			else if (num == 4)
			{
				UnityEngine.Rect screenRect3 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture3 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Material mat2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				// pass picks one shader pass of the material and is truncated from the Lua number,
				// so 1.0 selects pass 1. luaL_checknumber raises if index 4 is not a number.
				int pass = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawTexture(screenRect3, texture3, mat2, pass);
				result = 0;
			}
			else if (num == 6)
			{
				// Six arguments add four border widths in the order left, right, top, bottom.
				// Unity uses them to keep that many edge pixels from stretching when the texture
				// is scaled into screenRect.
				UnityEngine.Rect screenRect4 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture4 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int left = (int)LuaDLL.luaL_checknumber(L, 3);
				int right = (int)LuaDLL.luaL_checknumber(L, 4);
				int top = (int)LuaDLL.luaL_checknumber(L, 5);
				int bottom = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.DrawTexture(screenRect4, texture4, left, right, top, bottom);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<int, int, int, int, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rect screenRect5 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture5 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// CheckTypes covered indexes 3 to 7 but not 1 and 2. That is why screenRect and
				// texture are still read with Check calls while the rest use the unchecked
				// lua_tonumber and ToObject forms.
				int left2 = (int)LuaDLL.lua_tonumber(L, 3);
				int right2 = (int)LuaDLL.lua_tonumber(L, 4);
				int top2 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottom2 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat3 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect5, texture5, left2, right2, top2, bottom2, mat3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int>(L, 3))
			{
				UnityEngine.Rect screenRect6 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture6 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// sourceRect selects which part of the texture is drawn. It was matched as a Rect
				// at index 3 by this branch's CheckTypes, so the To conversion is enough.
				UnityEngine.Rect sourceRect = StackTraits<UnityEngine.Rect>.To.Invoke(L, 3);
				int left3 = (int)LuaDLL.lua_tonumber(L, 4);
				int right3 = (int)LuaDLL.lua_tonumber(L, 5);
				int top3 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottom3 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect6, texture6, sourceRect, left3, right3, top3, bottom3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<int, int, int, int, UnityEngine.Material, int>(L, 3))
			{
				UnityEngine.Rect screenRect7 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture7 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int left4 = (int)LuaDLL.lua_tonumber(L, 3);
				int right4 = (int)LuaDLL.lua_tonumber(L, 4);
				int top4 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottom4 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat4 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect7, texture7, left4, right4, top4, bottom4, mat4, pass2);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int, UnityEngine.Color>(L, 3))
			{
				UnityEngine.Rect screenRect8 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture8 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect2 = StackTraits<UnityEngine.Rect>.To.Invoke(L, 3);
				int left5 = (int)LuaDLL.lua_tonumber(L, 4);
				int right5 = (int)LuaDLL.lua_tonumber(L, 5);
				int top5 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottom5 = (int)LuaDLL.lua_tonumber(L, 7);
				// ToColor converts the value at index 8 into a UnityEngine.Color that tints the
				// drawn texture. CheckTypes has already matched Color at that index.
				UnityEngine.Color color = ToLua.ToColor(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect8, texture8, sourceRect2, left5, right5, top5, bottom5, color);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rect screenRect9 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture9 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect3 = StackTraits<UnityEngine.Rect>.To.Invoke(L, 3);
				int left6 = (int)LuaDLL.lua_tonumber(L, 4);
				int right6 = (int)LuaDLL.lua_tonumber(L, 5);
				int top6 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottom6 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Material mat5 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect9, texture9, sourceRect3, left6, right6, top6, bottom6, mat5);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Material, int>(L, 8))
			{
				UnityEngine.Rect screenRect10 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture10 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect4 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 3);
				int left7 = (int)LuaDLL.luaL_checknumber(L, 4);
				int right7 = (int)LuaDLL.luaL_checknumber(L, 5);
				int top7 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottom7 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Material mat6 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				// i is the shader pass for the material at index 8, truncated from the Lua number
				// at index 9.
				int i = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect10, texture10, sourceRect4, left7, right7, top7, bottom7, mat6, i);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Color, UnityEngine.Material>(L, 8))
			{
				UnityEngine.Rect screenRect11 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture11 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect5 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 3);
				int left8 = (int)LuaDLL.luaL_checknumber(L, 4);
				int right8 = (int)LuaDLL.luaL_checknumber(L, 5);
				int top8 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottom8 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Color color2 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat7 = (UnityEngine.Material)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect11, texture11, sourceRect5, left8, right8, top8, bottom8, color2, mat7);
				result = 0;
			}
			else if (num == 10)
			{
				UnityEngine.Rect screenRect12 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 1);
				UnityEngine.Texture texture12 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect6 = StackTraits<UnityEngine.Rect>.Check.Invoke(L, 3);
				int left9 = (int)LuaDLL.luaL_checknumber(L, 4);
				int right9 = (int)LuaDLL.luaL_checknumber(L, 5);
				int top9 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottom9 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Color color3 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 9);
				int pass3 = (int)LuaDLL.luaL_checknumber(L, 10);
				UnityEngine.Graphics.DrawTexture(screenRect12, texture12, sourceRect6, left9, right9, top9, bottom9, color3, mat8, pass3);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawTexture");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshNow(IntPtr L)
	{
		int result;
		try
		{
			// Counts 2 and 4 each map to one overload, while a count of 3 has two: a matrix plus a
			// submesh index, or a position plus a rotation. The mesh at index 1 is read with
			// CheckObject in every branch because no type test covers it.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// The mesh is fetched with the non-generic CheckObject and a typeof argument,
				// while materials elsewhere use CheckObject<T>. Both forms verify the type before
				// returning, so the casts cannot fail on a wrong type.
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix = StackTraits<UnityEngine.Matrix4x4>.Check.Invoke(L, 2);
				UnityEngine.Graphics.DrawMeshNow(mesh, matrix);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, int>(L, 2))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix2 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawMeshNow(mesh2, matrix2, submeshIndex);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion>(L, 2))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				// ToVector3 and ToQuaternion read indexes 2 and 3 without a type check of their
				// own, relying on the CheckTypes above that confirmed both types.
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Graphics.DrawMeshNow(mesh3, position, rotation);
				result = 0;
			}
			else if (num == 4)
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position2 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawMeshNow(mesh4, position2, rotation2, submeshIndex2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshNow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMesh(IntPtr L)
	{
		int result;
		try
		{
			// DrawMesh has the largest overload set here, with arities 4 to 12 in two families
			// that share the mesh at index 1. The matrix family has a Matrix4x4 at 2 and the
			// Material at 3. The position family has a Vector3 at 2, a Quaternion at 3 and the
			// Material at 4, so each later argument sits one index further along. Within an arity,
			// branches are tried in order and the first passing CheckTypes wins.
			int num = LuaDLL.lua_gettop(L);
			// Four arguments match only matrix, material and layer, so this branch runs no type
			// test and checks each value as it reads it.
			if (num == 4)
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix = StackTraits<UnityEngine.Matrix4x4>.Check.Invoke(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int layer = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawMesh(mesh, matrix, material, layer);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera>(L, 2))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix2 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMesh(mesh2, matrix2, material2, layer2, camera);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int>(L, 2))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawMesh(mesh3, position, rotation, material3, layer3);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int>(L, 2))
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix2 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawMesh(mesh4, matrix2, material4, layer4, camera2, submeshIndex);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera>(L, 2))
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position2 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation2 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMesh(mesh5, position2, rotation2, material5, layer5, camera3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock>(L, 2))
			{
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix3 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera4 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 6);
				// properties carries per-draw material values without editing the shared Material
				// at index 3. Several DrawMesh calls can therefore share one material while
				// differing in these values.
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMesh(mesh6, matrix3, material6, layer6, camera4, submeshIndex2, properties);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int>(L, 2))
			{
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position3 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation3 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera5 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Graphics.DrawMesh(mesh7, position3, rotation3, material7, layer7, camera5, submeshIndex3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool>(L, 2))
			{
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix4 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer8 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera6 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// lua_toboolean follows Lua truth rules, where only nil and false are false.
				// CheckTypes has already required a boolean at index 8, so the value read is the
				// literal flag.
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh8, matrix4, material8, layer8, camera6, submeshIndex4, properties2, castShadows);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 2))
			{
				UnityEngine.Mesh mesh9 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix5 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer9 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera7 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh9, matrix5, material9, layer9, camera7, submeshIndex5, properties3, castShadows2);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock>(L, 2))
			{
				UnityEngine.Mesh mesh10 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position4 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation4 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer10 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera8 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMesh(mesh10, position4, rotation4, material10, layer10, camera8, submeshIndex6, properties4);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool, bool>(L, 2))
			{
				UnityEngine.Mesh mesh11 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix6 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer11 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera9 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows3 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh11, matrix6, material11, layer11, camera9, submeshIndex7, properties5, castShadows3, receiveShadows);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 2))
			{
				UnityEngine.Mesh mesh12 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix7 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer12 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera10 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex8 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh12, matrix7, material12, layer12, camera10, submeshIndex8, properties6, castShadows4, receiveShadows2);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool>(L, 2))
			{
				UnityEngine.Mesh mesh13 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position5 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation5 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer13 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera11 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex9 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows5 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh13, position5, rotation5, material13, layer13, camera11, submeshIndex9, properties7, castShadows5);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 2))
			{
				UnityEngine.Mesh mesh14 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position6 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation6 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material14 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer14 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera12 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex10 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawMesh(mesh14, position6, rotation6, material14, layer14, camera12, submeshIndex10, properties8, castShadows6);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				UnityEngine.Mesh mesh15 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix8 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material15 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer15 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera13 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex11 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties9 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows7 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh15, matrix8, material15, layer15, camera13, submeshIndex11, properties9, castShadows7, receiveShadows3, useLightProbes);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform>(L, 2))
			{
				UnityEngine.Mesh mesh16 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix9 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material16 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer16 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera14 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex12 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties10 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 9);
				// probeAnchor is a Transform whose position can stand in for the mesh's own when
				// light probes are sampled. It comes through ToObject after CheckTypes has matched
				// a Transform at index 10.
				UnityEngine.Transform probeAnchor = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh16, matrix9, material16, layer16, camera14, submeshIndex12, properties10, castShadows8, receiveShadows4, probeAnchor);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool, bool>(L, 2))
			{
				UnityEngine.Mesh mesh17 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position7 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation7 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material17 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer17 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera15 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex13 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties11 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows9 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh17, position7, rotation7, material17, layer17, camera15, submeshIndex13, properties11, castShadows9, receiveShadows5);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 2))
			{
				UnityEngine.Mesh mesh18 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position8 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation8 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material18 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer18 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera16 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex14 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties12 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows10 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawMesh(mesh18, position8, rotation8, material18, layer18, camera16, submeshIndex14, properties12, castShadows10, receiveShadows6);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform, bool>(L, 2))
			{
				UnityEngine.Mesh mesh19 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix10 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material19 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer19 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera17 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex15 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties13 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows11 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows7 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Transform probeAnchor2 = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				bool useLightProbes2 = LuaDLL.lua_toboolean(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh19, matrix10, material19, layer19, camera17, submeshIndex15, properties13, castShadows11, receiveShadows7, probeAnchor2, useLightProbes2);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform, UnityEngine.Rendering.LightProbeUsage>(L, 2))
			{
				UnityEngine.Mesh mesh20 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix11 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material20 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer20 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera18 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex16 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties14 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows12 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows8 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Transform probeAnchor3 = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh20, matrix11, material20, layer20, camera18, submeshIndex16, properties14, castShadows12, receiveShadows8, probeAnchor3, lightProbeUsage);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				UnityEngine.Mesh mesh21 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position9 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation9 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material21 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer21 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera19 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex17 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties15 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows13 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows9 = LuaDLL.lua_toboolean(L, 10);
				bool useLightProbes3 = LuaDLL.lua_toboolean(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh21, position9, rotation9, material21, layer21, camera19, submeshIndex17, properties15, castShadows13, receiveShadows9, useLightProbes3);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform>(L, 2))
			{
				UnityEngine.Mesh mesh22 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position10 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation10 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material22 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer22 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera20 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex18 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties16 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows14 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows10 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Transform probeAnchor4 = (UnityEngine.Transform)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMesh(mesh22, position10, rotation10, material22, layer22, camera20, submeshIndex18, properties16, castShadows14, receiveShadows10, probeAnchor4);
				result = 0;
			}
			else if (num == 12 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform, UnityEngine.Rendering.LightProbeUsage, UnityEngine.LightProbeProxyVolume>(L, 2))
			{
				UnityEngine.Mesh mesh23 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Matrix4x4 matrix12 = StackTraits<UnityEngine.Matrix4x4>.To.Invoke(L, 2);
				UnityEngine.Material material23 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int layer23 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Camera camera21 = (UnityEngine.Camera)ToLua.ToObject(L, 5);
				int submeshIndex19 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties17 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows15 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows11 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Transform probeAnchor5 = (UnityEngine.Transform)ToLua.ToObject(L, 10);
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage2 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 11);
				UnityEngine.LightProbeProxyVolume lightProbeProxyVolume = (UnityEngine.LightProbeProxyVolume)ToLua.ToObject(L, 12);
				UnityEngine.Graphics.DrawMesh(mesh23, matrix12, material23, layer23, camera21, submeshIndex19, properties17, castShadows15, receiveShadows11, probeAnchor5, lightProbeUsage2, lightProbeProxyVolume);
				result = 0;
			}
			else if (num == 12 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Quaternion, UnityEngine.Material, int, UnityEngine.Camera, int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, UnityEngine.Transform, bool>(L, 2))
			{
				UnityEngine.Mesh mesh24 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				UnityEngine.Vector3 position11 = ToLua.ToVector3(L, 2);
				UnityEngine.Quaternion rotation11 = ToLua.ToQuaternion(L, 3);
				UnityEngine.Material material24 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				int layer24 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera22 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				int submeshIndex20 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.MaterialPropertyBlock properties18 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows16 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows12 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Transform probeAnchor6 = (UnityEngine.Transform)ToLua.ToObject(L, 11);
				bool useLightProbes4 = LuaDLL.lua_toboolean(L, 12);
				UnityEngine.Graphics.DrawMesh(mesh24, position11, rotation11, material24, layer24, camera22, submeshIndex20, properties18, castShadows16, receiveShadows12, probeAnchor6, useLightProbes4);
				result = 0;
			}
			else
			{
				// This error is reached with fewer than 4 or more than 12 arguments, or when no
				// branch for the given count passed its type test.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMesh");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstanced(IntPtr L)
	{
		int result;
		try
		{
			// Index 4 holds the per-instance transforms as either a Matrix4x4[] or a
			// List<Matrix4x4>, and at each arity from 4 to 11 the array branch is tried first.
			// Past index 4 the array forms take an instanceCount at 5 before the optional
			// settings, while the list forms do not, so a list call is one argument shorter for
			// the same options.
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes looks only at index 4 here. The mesh, submesh index and material at 1 to
			// 3 are checked as they are read.
			if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[]>(L, 4))
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				// ToStructArray converts the value at index 4 into the Matrix4x4[] from which
				// Unity places one instance per element.
				UnityEngine.Matrix4x4[] matrices = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(mesh, submeshIndex, material, matrices);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>>(L, 4))
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices2 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(mesh2, submeshIndex2, material2, matrices2);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int>(L, 4))
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices3 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				// instanceCount limits how many of the matrices are drawn. For example, an array
				// of 10 matrices with instanceCount 4 draws only 4 instances, and 4.9 from Lua is
				// truncated to 4.
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(mesh3, submeshIndex3, material3, matrices3, instanceCount);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices4 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(mesh4, submeshIndex4, material4, matrices4, properties);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices5 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(mesh5, submeshIndex5, material5, matrices5, instanceCount2, properties2);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices6 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(mesh6, submeshIndex6, material6, matrices6, properties3, castShadows);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices7 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount3 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(mesh7, submeshIndex7, material7, matrices7, instanceCount3, properties4, castShadows2);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex8 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices8 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(mesh8, submeshIndex8, material8, matrices8, properties5, castShadows3, receiveShadows);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Mesh mesh9 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex9 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices9 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount4 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(mesh9, submeshIndex9, material9, matrices9, instanceCount4, properties6, castShadows4, receiveShadows2);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				UnityEngine.Mesh mesh10 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex10 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices10 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 7);
				int layer = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(mesh10, submeshIndex10, material10, matrices10, properties7, castShadows5, receiveShadows3, layer);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				UnityEngine.Mesh mesh11 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex11 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices11 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount5 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 8);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(mesh11, submeshIndex11, material11, matrices11, instanceCount5, properties8, castShadows6, receiveShadows4, layer2);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Mesh mesh12 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex12 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices12 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties9 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 7);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(mesh12, submeshIndex12, material12, matrices12, properties9, castShadows7, receiveShadows5, layer3, camera);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Mesh mesh13 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex13 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices13 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount6 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties10 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 8);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMeshInstanced(mesh13, submeshIndex13, material13, matrices13, instanceCount6, properties10, castShadows8, receiveShadows6, layer4, camera2);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage>(L, 4))
			{
				UnityEngine.Mesh mesh14 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex14 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material14 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices14 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties11 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows9 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows7 = LuaDLL.lua_toboolean(L, 7);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.ToObject(L, 9);
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMeshInstanced(mesh14, submeshIndex14, material14, matrices14, properties11, castShadows9, receiveShadows7, layer5, camera3, lightProbeUsage);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<UnityEngine.Matrix4x4[], int, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage>(L, 4))
			{
				UnityEngine.Mesh mesh15 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex15 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material15 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices15 = ToLua.ToStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount7 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties12 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Rendering.ShadowCastingMode castShadows10 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool receiveShadows8 = LuaDLL.lua_toboolean(L, 8);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Camera camera4 = (UnityEngine.Camera)ToLua.ToObject(L, 10);
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage2 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstanced(mesh15, submeshIndex15, material15, matrices15, instanceCount7, properties12, castShadows10, receiveShadows8, layer6, camera4, lightProbeUsage2);
				result = 0;
			}
			else if (num == 11 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Matrix4x4>, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage, UnityEngine.LightProbeProxyVolume>(L, 4))
			{
				UnityEngine.Mesh mesh16 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex16 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material16 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				System.Collections.Generic.List<UnityEngine.Matrix4x4> matrices16 = (System.Collections.Generic.List<UnityEngine.Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.MaterialPropertyBlock properties13 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Rendering.ShadowCastingMode castShadows11 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool receiveShadows9 = LuaDLL.lua_toboolean(L, 7);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Camera camera5 = (UnityEngine.Camera)ToLua.ToObject(L, 9);
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage3 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 10);
				UnityEngine.LightProbeProxyVolume lightProbeProxyVolume = (UnityEngine.LightProbeProxyVolume)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstanced(mesh16, submeshIndex16, material16, matrices16, properties13, castShadows11, receiveShadows9, layer7, camera5, lightProbeUsage3, lightProbeProxyVolume);
				result = 0;
			}
			else if (num == 12)
			{
				UnityEngine.Mesh mesh17 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex17 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material17 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Matrix4x4[] matrices17 = ToLua.CheckStructArray<UnityEngine.Matrix4x4>(L, 4);
				int instanceCount8 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties14 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows12 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows10 = LuaDLL.luaL_checkboolean(L, 8);
				int layer8 = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera camera6 = (UnityEngine.Camera)ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage4 = (UnityEngine.Rendering.LightProbeUsage)ToLua.CheckObject(L, 11, typeof(UnityEngine.Rendering.LightProbeUsage));
				UnityEngine.LightProbeProxyVolume lightProbeProxyVolume2 = (UnityEngine.LightProbeProxyVolume)ToLua.CheckObject(L, 12, typeof(UnityEngine.LightProbeProxyVolume));
				UnityEngine.Graphics.DrawMeshInstanced(mesh17, submeshIndex17, material17, matrices17, instanceCount8, properties14, castShadows12, receiveShadows10, layer8, camera6, lightProbeUsage4, lightProbeProxyVolume2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstanced");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstancedProcedural(IntPtr L)
	{
		int result;
		try
		{
			// This overload set grows by exactly one trailing argument per arity, from 5 to 12, so
			// the count alone picks the overload and each branch repeats the previous reads plus
			// one more. Index 4 is the Bounds used for culling and index 5 the instance count. No
			// per-instance matrices are passed, so the shader must place each instance itself.
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds = ToLua.ToBounds(L, 4);
				// count is truncated like every int here, so 100.0 draws 100 instances.
				// luaL_checknumber raises if index 5 is not a number.
				int count = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh, submeshIndex, material, bounds, count);
				result = 0;
			}
			else if (num == 6)
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds2 = ToLua.ToBounds(L, 4);
				int count2 = (int)LuaDLL.luaL_checknumber(L, 5);
				// From six arguments on a MaterialPropertyBlock is read at index 6. Each further
				// arity appends, in order, the shadow mode, receiveShadows, layer, camera, light
				// probe usage and finally a proxy volume.
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh2, submeshIndex2, material2, bounds2, count2, properties);
				result = 0;
			}
			else if (num == 7)
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds3 = ToLua.ToBounds(L, 4);
				int count3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh3, submeshIndex3, material3, bounds3, count3, properties2, castShadows);
				result = 0;
			}
			else if (num == 8)
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds4 = ToLua.ToBounds(L, 4);
				int count4 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 8);
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh4, submeshIndex4, material4, bounds4, count4, properties3, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 9)
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds5 = ToLua.ToBounds(L, 4);
				int count5 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows2 = LuaDLL.luaL_checkboolean(L, 8);
				int layer = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh5, submeshIndex5, material5, bounds5, count5, properties4, castShadows3, receiveShadows2, layer);
				result = 0;
			}
			else if (num == 10)
			{
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds6 = ToLua.ToBounds(L, 4);
				int count6 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows3 = LuaDLL.luaL_checkboolean(L, 8);
				int layer2 = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh6, submeshIndex6, material6, bounds6, count6, properties5, castShadows4, receiveShadows3, layer2, camera);
				result = 0;
			}
			else if (num == 11)
			{
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds7 = ToLua.ToBounds(L, 4);
				int count7 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows4 = LuaDLL.luaL_checkboolean(L, 8);
				int layer3 = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage = (UnityEngine.Rendering.LightProbeUsage)ToLua.CheckObject(L, 11, typeof(UnityEngine.Rendering.LightProbeUsage));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh7, submeshIndex7, material7, bounds7, count7, properties6, castShadows5, receiveShadows4, layer3, camera2, lightProbeUsage);
				result = 0;
			}
			else if (num == 12)
			{
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex8 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds8 = ToLua.ToBounds(L, 4);
				int count8 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows5 = LuaDLL.luaL_checkboolean(L, 8);
				int layer4 = (int)LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage2 = (UnityEngine.Rendering.LightProbeUsage)ToLua.CheckObject(L, 11, typeof(UnityEngine.Rendering.LightProbeUsage));
				UnityEngine.LightProbeProxyVolume lightProbeProxyVolume = (UnityEngine.LightProbeProxyVolume)ToLua.CheckObject(L, 12, typeof(UnityEngine.LightProbeProxyVolume));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(mesh8, submeshIndex8, material8, bounds8, count8, properties7, castShadows6, receiveShadows5, layer4, camera3, lightProbeUsage2, lightProbeProxyVolume);
				result = 0;
			}
			else
			{
				// Fewer than 5 or more than 12 arguments reach this error, since every count from
				// 5 to 12 has its own branch above.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedProcedural");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMeshInstancedIndirect(IntPtr L)
	{
		int result;
		try
		{
			// Like the procedural form, this dispatches on arity alone, here from 5 to 13. The
			// instance count is not passed from Lua: index 5 is a ComputeBuffer holding draw
			// arguments that the GPU reads, and from six arguments on index 6 is the byte offset
			// of those arguments inside it.
			int num = LuaDLL.lua_gettop(L);
			if (num == 5)
			{
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds = ToLua.ToBounds(L, 4);
				// The args buffer is required in every form and is checked here. CheckObject
				// raises a Lua error if index 5 is not a ComputeBuffer.
				UnityEngine.ComputeBuffer bufferWithArgs = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh, submeshIndex, material, bounds, bufferWithArgs);
				result = 0;
			}
			else if (num == 6)
			{
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds2 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs2 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				// argsOffset lets one buffer hold several argument sets. This call reads five uint
				// values per set, 20 bytes, so the second set in a buffer starts at offset 20.
				int argsOffset = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh2, submeshIndex2, material2, bounds2, bufferWithArgs2, argsOffset);
				result = 0;
			}
			else if (num == 7)
			{
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs3 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset2 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh3, submeshIndex3, material3, bounds3, bufferWithArgs3, argsOffset2, properties);
				result = 0;
			}
			else if (num == 8)
			{
				UnityEngine.Mesh mesh4 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds4 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset3 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh4, submeshIndex4, material4, bounds4, bufferWithArgs4, argsOffset3, properties2, castShadows);
				result = 0;
			}
			else if (num == 9)
			{
				UnityEngine.Mesh mesh5 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds5 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs5 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows = LuaDLL.luaL_checkboolean(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh5, submeshIndex5, material5, bounds5, bufferWithArgs5, argsOffset4, properties3, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 10)
			{
				UnityEngine.Mesh mesh6 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds6 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs6 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset5 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows2 = LuaDLL.luaL_checkboolean(L, 9);
				int layer = (int)LuaDLL.luaL_checknumber(L, 10);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh6, submeshIndex6, material6, bounds6, bufferWithArgs6, argsOffset5, properties4, castShadows3, receiveShadows2, layer);
				result = 0;
			}
			else if (num == 11)
			{
				UnityEngine.Mesh mesh7 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds7 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs7 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset6 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows3 = LuaDLL.luaL_checkboolean(L, 9);
				int layer2 = (int)LuaDLL.luaL_checknumber(L, 10);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.CheckObject(L, 11, typeof(UnityEngine.Camera));
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh7, submeshIndex7, material7, bounds7, bufferWithArgs7, argsOffset6, properties5, castShadows4, receiveShadows3, layer2, camera);
				result = 0;
			}
			else if (num == 12)
			{
				UnityEngine.Mesh mesh8 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int submeshIndex8 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds bounds8 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs8 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
				int argsOffset7 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool receiveShadows4 = LuaDLL.luaL_checkboolean(L, 9);
				int layer3 = (int)LuaDLL.luaL_checknumber(L, 10);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.CheckObject(L, 11, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.LightProbeUsage lightProbeUsage = (UnityEngine.Rendering.LightProbeUsage)ToLua.CheckObject(L, 12, typeof(UnityEngine.Rendering.LightProbeUsage));
				UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh8, submeshIndex8, material8, bounds8, bufferWithArgs8, argsOffset7, properties6, castShadows5, receiveShadows4, layer3, camera2, lightProbeUsage);
				result = 0;
			}
			else
			{
				// Thirteen arguments, the fullest form ending in a LightProbeProxyVolume, are
				// handled in this else because the arity chain above stops at 12. Any other count
				// reaching this point is rejected.
				if (num != 13)
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedIndirect");
				}
				else
				{
					UnityEngine.Mesh mesh9 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
					int submeshIndex9 = (int)LuaDLL.luaL_checknumber(L, 2);
					UnityEngine.Material material9 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
					UnityEngine.Bounds bounds9 = ToLua.ToBounds(L, 4);
					UnityEngine.ComputeBuffer bufferWithArgs9 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
					int argsOffset8 = (int)LuaDLL.luaL_checknumber(L, 6);
					UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 7, typeof(UnityEngine.MaterialPropertyBlock));
					UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 8, typeof(UnityEngine.Rendering.ShadowCastingMode));
					bool receiveShadows5 = LuaDLL.luaL_checkboolean(L, 9);
					int layer4 = (int)LuaDLL.luaL_checknumber(L, 10);
					UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.CheckObject(L, 11, typeof(UnityEngine.Camera));
					UnityEngine.Rendering.LightProbeUsage lightProbeUsage2 = (UnityEngine.Rendering.LightProbeUsage)ToLua.CheckObject(L, 12, typeof(UnityEngine.Rendering.LightProbeUsage));
					UnityEngine.LightProbeProxyVolume lightProbeProxyVolume = (UnityEngine.LightProbeProxyVolume)ToLua.CheckObject(L, 13, typeof(UnityEngine.LightProbeProxyVolume));
					UnityEngine.Graphics.DrawMeshInstancedIndirect(mesh9, submeshIndex9, material9, bounds9, bufferWithArgs9, argsOffset8, properties7, castShadows6, receiveShadows5, layer4, camera3, lightProbeUsage2, lightProbeProxyVolume);
					result = 0;
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralNow(IntPtr L)
	{
		int result;
		try
		{
			// Counts 2 and 4 each map to one overload. Three arguments can be a vertex count plus
			// an instance count, or an index buffer plus an index count, and CheckTypes at index 2
			// separates them by a number versus a GraphicsBuffer. The topology enum at index 1 is
			// read with CheckObject in every branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 2);
				// Vertices are generated with no vertex buffer bound, so vertexCount alone sets
				// how many the shader sees. For example Triangles with a vertexCount of 6 draws
				// two triangles.
				UnityEngine.Graphics.DrawProceduralNow(topology, vertexCount);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				UnityEngine.MeshTopology topologyType = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				int vertexCount2 = (int)LuaDLL.lua_tonumber(L, 2);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawProceduralNow(topologyType, vertexCount2, instanceCount);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int>(L, 2))
			{
				UnityEngine.MeshTopology topologyType2 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 2);
				int indexCount = (int)LuaDLL.lua_tonumber(L, 3);
				// With an index buffer the count is of indices read from indexBuffer, not of
				// vertices. Each index selects which generated vertex the shader receives.
				UnityEngine.Graphics.DrawProceduralNow(topologyType2, indexBuffer, indexCount);
				result = 0;
			}
			else if (num == 4)
			{
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.GraphicsBuffer));
				int indexCount2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int instanceCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawProceduralNow(topology2, indexBuffer2, indexCount2, instanceCount2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralNow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirectNow(IntPtr L)
	{
		int result;
		try
		{
			// As in DrawProceduralNow, three arguments are ambiguous: either a ComputeBuffer of
			// arguments plus an offset, or an index GraphicsBuffer followed by the argument
			// ComputeBuffer. Both put a buffer at index 2, so CheckTypes must tell a ComputeBuffer
			// from a GraphicsBuffer there, and the ComputeBuffer form is tried first.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.ComputeBuffer));
				UnityEngine.Graphics.DrawProceduralIndirectNow(topology, bufferWithArgs);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int>(L, 2))
			{
				UnityEngine.MeshTopology topologyType = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs2 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				int argsOffset = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.DrawProceduralIndirectNow(topologyType, bufferWithArgs2, argsOffset);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer>(L, 2))
			{
				UnityEngine.MeshTopology topologyType2 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 2);
				UnityEngine.ComputeBuffer bufferWithArgs3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.DrawProceduralIndirectNow(topologyType2, indexBuffer, bufferWithArgs3);
				result = 0;
			}
			else if (num == 4)
			{
				// Four arguments fit only the indexed form: index buffer, argument buffer and a
				// byte offset into the argument buffer, each checked as it is read.
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 1, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.ComputeBuffer bufferWithArgs4 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.ComputeBuffer));
				int argsOffset2 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawProceduralIndirectNow(topology, indexBuffer2, bufferWithArgs4, argsOffset2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirectNow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProcedural(IntPtr L)
	{
		int result;
		try
		{
			// Material at 1, bounds at 2 and topology at 3 are shared by all forms. From index 4
			// the non-indexed family continues with vertex count, instance count, camera,
			// properties, shadows, receiveShadows and layer, while the indexed family inserts a
			// GraphicsBuffer first and shifts the rest one place right. At each arity from 5 to 10
			// the non-indexed branch is tried first.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				// The bounds give Unity the box it culls this draw against, because procedural
				// geometry has no mesh to measure. A box that does not enclose the generated
				// geometry can get the draw culled while it is still on screen.
				UnityEngine.Bounds bounds = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawProcedural(material, bounds, topology, vertexCount);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<int, int>(L, 4))
			{
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds2 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount2 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawProcedural(material2, bounds2, topology2, vertexCount2, instanceCount);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int>(L, 4))
			{
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds3 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawProcedural(material3, bounds3, topology3, indexBuffer, indexCount);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<int, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds4 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology4 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount3 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawProcedural(material4, bounds4, topology4, vertexCount3, instanceCount2, camera);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int, int>(L, 4))
			{
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds5 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology5 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount2 = (int)LuaDLL.lua_tonumber(L, 5);
				int instanceCount3 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawProcedural(material5, bounds5, topology5, indexBuffer2, indexCount2, instanceCount3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds6 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology6 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount4 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount4 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawProcedural(material6, bounds6, topology6, vertexCount4, instanceCount4, camera2, properties);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds7 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology7 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount3 = (int)LuaDLL.lua_tonumber(L, 5);
				int instanceCount5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawProcedural(material7, bounds7, topology7, indexBuffer3, indexCount3, instanceCount5, camera3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds8 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology8 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount5 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount6 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera4 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawProcedural(material8, bounds8, topology8, vertexCount5, instanceCount6, camera4, properties2, castShadows);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds9 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology9 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount4 = (int)LuaDLL.lua_tonumber(L, 5);
				int instanceCount7 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera5 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawProcedural(material9, bounds9, topology9, indexBuffer4, indexCount4, instanceCount7, camera5, properties3);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds10 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology10 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount6 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount8 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera6 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawProcedural(material10, bounds10, topology10, vertexCount6, instanceCount8, camera6, properties4, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds11 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology11 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer5 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount5 = (int)LuaDLL.lua_tonumber(L, 5);
				int instanceCount9 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera7 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawProcedural(material11, bounds11, topology11, indexBuffer5, indexCount5, instanceCount9, camera7, properties5, castShadows3);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds12 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology12 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				int vertexCount7 = (int)LuaDLL.lua_tonumber(L, 4);
				int instanceCount10 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera8 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				int layer = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawProcedural(material12, bounds12, topology12, vertexCount7, instanceCount10, camera8, properties6, castShadows4, receiveShadows2, layer);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, int, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds13 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology13 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer6 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				int indexCount6 = (int)LuaDLL.lua_tonumber(L, 5);
				int instanceCount11 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera9 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawProcedural(material13, bounds13, topology13, indexBuffer6, indexCount6, instanceCount11, camera9, properties7, castShadows5, receiveShadows3);
				result = 0;
			}
			else
			{
				// Eleven arguments exist only in the indexed family, ending in a layer, since the
				// non-indexed family tops out at ten. This path therefore reads every index with a
				// Check call.
				if (num != 11)
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProcedural");
				}
				else
				{
					UnityEngine.Material material14 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
					UnityEngine.Bounds bounds14 = ToLua.ToBounds(L, 2);
					UnityEngine.MeshTopology topology14 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
					UnityEngine.GraphicsBuffer indexBuffer7 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.GraphicsBuffer));
					int indexCount7 = (int)LuaDLL.luaL_checknumber(L, 5);
					int instanceCount12 = (int)LuaDLL.luaL_checknumber(L, 6);
					UnityEngine.Camera camera10 = (UnityEngine.Camera)ToLua.CheckObject(L, 7, typeof(UnityEngine.Camera));
					UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
					UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 9, typeof(UnityEngine.Rendering.ShadowCastingMode));
					bool receiveShadows4 = LuaDLL.luaL_checkboolean(L, 10);
					int layer2 = (int)LuaDLL.luaL_checknumber(L, 11);
					UnityEngine.Graphics.DrawProcedural(material14, bounds14, topology14, indexBuffer7, indexCount7, instanceCount12, camera10, properties8, castShadows6, receiveShadows4, layer2);
					result = 0;
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirect(IntPtr L)
	{
		int result;
		try
		{
			// This mirrors DrawProcedural with indirect arguments. The non-indexed forms take the
			// argument ComputeBuffer at 4 and an offset at 5, while the indexed forms put an index
			// GraphicsBuffer at 4, the argument buffer at 5 and the offset at 6. At each arity
			// from 5 to 10 the non-indexed form is tried first.
			int num = LuaDLL.lua_gettop(L);
			// Four arguments fit only the non-indexed form with no offset, so the argument buffer
			// is checked as it is read and the overload without an offset is called.
			if (num == 4)
			{
				UnityEngine.Material material = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.ComputeBuffer));
				UnityEngine.Graphics.DrawProceduralIndirect(material, bounds, topology, bufferWithArgs);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int>(L, 4))
			{
				UnityEngine.Material material2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds2 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs2 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				// argsOffset is a byte offset into the argument buffer. This call reads four uint
				// values per set, 16 bytes, so a second set in the same buffer would start at
				// offset 16.
				int argsOffset = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawProceduralIndirect(material2, bounds2, topology2, bufferWithArgs2, argsOffset);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer>(L, 4))
			{
				UnityEngine.Material material3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds3 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology3 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs3 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawProceduralIndirect(material3, bounds3, topology3, indexBuffer, bufferWithArgs3);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Material material4 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds4 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology4 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				int argsOffset2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawProceduralIndirect(material4, bounds4, topology4, bufferWithArgs4, argsOffset2, camera);
				result = 0;
			}
			else if (num == 6 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer, int>(L, 4))
			{
				UnityEngine.Material material5 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds5 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology5 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs5 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset3 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawProceduralIndirect(material5, bounds5, topology5, indexBuffer2, bufferWithArgs5, argsOffset3);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Material material6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds6 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology6 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs6 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				int argsOffset4 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera2 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawProceduralIndirect(material6, bounds6, topology6, bufferWithArgs6, argsOffset4, camera2, properties);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera>(L, 4))
			{
				UnityEngine.Material material7 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds7 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology7 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs7 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera3 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawProceduralIndirect(material7, bounds7, topology7, indexBuffer3, bufferWithArgs7, argsOffset5, camera3);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Material material8 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds8 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology8 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs8 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				int argsOffset6 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera4 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties2 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawProceduralIndirect(material8, bounds8, topology8, bufferWithArgs8, argsOffset6, camera4, properties2, castShadows);
				result = 0;
			}
			else if (num == 8 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock>(L, 4))
			{
				UnityEngine.Material material9 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds9 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology9 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs9 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset7 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera5 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties3 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawProceduralIndirect(material9, bounds9, topology9, indexBuffer4, bufferWithArgs9, argsOffset7, camera5, properties3);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Material material10 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds10 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology10 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs10 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				int argsOffset8 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera6 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties4 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows2 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawProceduralIndirect(material10, bounds10, topology10, bufferWithArgs10, argsOffset8, camera6, properties4, castShadows2, receiveShadows);
				result = 0;
			}
			else if (num == 9 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				UnityEngine.Material material11 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds11 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology11 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer5 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs11 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset9 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera7 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties5 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows3 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawProceduralIndirect(material11, bounds11, topology11, indexBuffer5, bufferWithArgs11, argsOffset9, camera7, properties5, castShadows3);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				UnityEngine.Material material12 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds12 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology12 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.ComputeBuffer bufferWithArgs12 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 4);
				int argsOffset10 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Camera camera8 = (UnityEngine.Camera)ToLua.ToObject(L, 6);
				UnityEngine.MaterialPropertyBlock properties6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode castShadows4 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				int layer = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawProceduralIndirect(material12, bounds12, topology12, bufferWithArgs12, argsOffset10, camera8, properties6, castShadows4, receiveShadows2, layer);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				UnityEngine.Material material13 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
				UnityEngine.Bounds bounds13 = ToLua.ToBounds(L, 2);
				UnityEngine.MeshTopology topology13 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer6 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer bufferWithArgs13 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int argsOffset11 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Camera camera9 = (UnityEngine.Camera)ToLua.ToObject(L, 7);
				UnityEngine.MaterialPropertyBlock properties7 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode castShadows5 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 10);
				UnityEngine.Graphics.DrawProceduralIndirect(material13, bounds13, topology13, indexBuffer6, bufferWithArgs13, argsOffset11, camera9, properties7, castShadows5, receiveShadows3);
				result = 0;
			}
			else
			{
				// Eleven arguments exist only in the indexed form, ending in a layer, so this path
				// reads every index with a Check call. Any other count reaching here is rejected.
				if (num != 11)
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirect");
				}
				else
				{
					UnityEngine.Material material14 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 1);
					UnityEngine.Bounds bounds14 = ToLua.ToBounds(L, 2);
					UnityEngine.MeshTopology topology14 = (UnityEngine.MeshTopology)ToLua.CheckObject(L, 3, typeof(UnityEngine.MeshTopology));
					UnityEngine.GraphicsBuffer indexBuffer7 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.GraphicsBuffer));
					UnityEngine.ComputeBuffer bufferWithArgs14 = (UnityEngine.ComputeBuffer)ToLua.CheckObject(L, 5, typeof(UnityEngine.ComputeBuffer));
					int argsOffset12 = (int)LuaDLL.luaL_checknumber(L, 6);
					UnityEngine.Camera camera10 = (UnityEngine.Camera)ToLua.CheckObject(L, 7, typeof(UnityEngine.Camera));
					UnityEngine.MaterialPropertyBlock properties8 = (UnityEngine.MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(UnityEngine.MaterialPropertyBlock));
					UnityEngine.Rendering.ShadowCastingMode castShadows6 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 9, typeof(UnityEngine.Rendering.ShadowCastingMode));
					bool receiveShadows4 = LuaDLL.luaL_checkboolean(L, 10);
					int layer2 = (int)LuaDLL.luaL_checknumber(L, 11);
					UnityEngine.Graphics.DrawProceduralIndirect(material14, bounds14, topology14, indexBuffer7, bufferWithArgs14, argsOffset12, camera10, properties8, castShadows6, receiveShadows4, layer2);
					result = 0;
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blit(IntPtr L)
	{
		int result;
		try
		{
			// Every Blit form puts a Texture at index 1 and is split by arity and by what sits at
			// index 2: a RenderTexture destination, or a Material when no destination is given.
			// Four arguments have four candidates, so the order of their tests decides which
			// overload runs.
			int num = LuaDLL.lua_gettop(L);
			// With two arguments and a RenderTexture at index 2, the Texture at index 1 is the
			// first argument to Blit and the RenderTexture the second. A Material at 2 instead
			// falls to the next branch.
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderTexture>(L, 2))
			{
				UnityEngine.Texture dst = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture rt = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(dst, rt);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Material>(L, 2))
			{
				UnityEngine.Texture src = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Material mat = (UnityEngine.Material)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(src, mat);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Material, int>(L, 2))
			{
				UnityEngine.Texture src2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Material mat2 = (UnityEngine.Material)ToLua.ToObject(L, 2);
				int pass = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.Blit(src2, mat2, pass);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, UnityEngine.Material>(L, 2))
			{
				UnityEngine.Texture src3 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dst2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat3 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.Blit(src3, dst2, mat3);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, int, int>(L, 2))
			{
				UnityEngine.Texture src4 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dst3 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				int x = (int)LuaDLL.lua_tonumber(L, 3);
				int y = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(src4, dst3, x, y);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Material, int, int>(L, 2))
			{
				UnityEngine.Texture src5 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Material mat4 = (UnityEngine.Material)ToLua.ToObject(L, 2);
				int x2 = (int)LuaDLL.lua_tonumber(L, 3);
				int y2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(src5, mat4, x2, y2);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, UnityEngine.Material, int>(L, 2))
			{
				UnityEngine.Texture src6 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dst4 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat5 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(src6, dst4, mat5, pass2);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, UnityEngine.Vector2, UnityEngine.Vector2>(L, 2))
			{
				UnityEngine.Texture source = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dest = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Vector2 scale = ToLua.ToVector2(L, 3);
				UnityEngine.Vector2 offset = ToLua.ToVector2(L, 4);
				UnityEngine.Graphics.Blit(source, dest, scale, offset);
				result = 0;
			}
			else if (num == 5)
			{
				UnityEngine.Texture src7 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dst5 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				UnityEngine.Material mat6 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				int x3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int y3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.Blit(src7, dst5, mat6, x3, y3);
				result = 0;
			}
			else if (num == 6)
			{
				UnityEngine.Texture src8 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.RenderTexture dst6 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
				UnityEngine.Vector2 scale2 = ToLua.ToVector2(L, 3);
				UnityEngine.Vector2 offset2 = ToLua.ToVector2(L, 4);
				int mipLevelSource = (int)LuaDLL.luaL_checknumber(L, 5);
				int mipLevelDest = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.Blit(src8, dst6, scale2, offset2, mipLevelSource, mipLevelDest);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.Blit");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlitMultiTap(IntPtr L)
	{
		int result;
		try
		{
			// BlitMultiTap takes a variable number of Vector2 offsets after its fixed arguments,
			// so arity cannot pick the overload. Each branch checks a fixed prefix with CheckTypes
			// and then the trailing values with CheckParamsType.
			int num = LuaDLL.lua_gettop(L);
			// The first branch expects source, destination, material and a pass number at indexes
			// 1 to 4, then num - 4 Vector2 offsets from index 5. For example the six arguments
			// (src, dst, mat, 0, v1, v2) give num - 4 = 2 offsets, v1 and v2.
			if (TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.RenderTexture, UnityEngine.Material, int>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector2>(L, 5, num - 4))
			{
				UnityEngine.Texture source = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.RenderTexture dest = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat = (UnityEngine.Material)ToLua.ToObject(L, 3);
				int pass = (int)LuaDLL.lua_tonumber(L, 4);
				// ToParamsObject collects the num - 4 trailing values into the Vector2[] that
				// Unity takes as its params array of sample offsets.
				UnityEngine.Vector2[] offsets = ToLua.ToParamsObject<UnityEngine.Vector2>(L, 5, num - 4);
				UnityEngine.Graphics.BlitMultiTap(source, dest, mat, pass, offsets);
				result = 0;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Texture, UnityEngine.RenderTexture, UnityEngine.Material>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector2>(L, 4, num - 3))
			{
				UnityEngine.Texture source2 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.RenderTexture dest2 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Material mat2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Vector2[] offsets2 = ToLua.ToParamsObject<UnityEngine.Vector2>(L, 4, num - 3);
				UnityEngine.Graphics.BlitMultiTap(source2, dest2, mat2, offsets2);
				result = 0;
			}
			else
			{
				// This error is reached when neither prefix matches or when some trailing value is
				// not a Vector2.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.BlitMultiTap");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorGamut(IntPtr L)
	{
		int result;
		try
		{
			// The property is read from Unity on each access rather than cached, so Lua sees the
			// value current at the time of the call. ToLua.Push puts the enum on the stack, and
			// result 1 tells Lua one value was returned.
			ToLua.Push(L, UnityEngine.Graphics.activeColorGamut);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeTier(IntPtr L)
	{
		int result;
		try
		{
			// The tier is pushed as a GraphicsTier enum, the same type set_activeTier checks for
			// when Lua assigns it.
			ToLua.Push(L, UnityEngine.Graphics.activeTier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preserveFramebufferAlpha(IntPtr L)
	{
		int result;
		try
		{
			// A bool property goes through lua_pushboolean directly, so Lua receives a native true
			// or false rather than a wrapped object.
			LuaDLL.lua_pushboolean(L, UnityEngine.Graphics.preserveFramebufferAlpha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorBuffer(IntPtr L)
	{
		int result;
		try
		{
			// RenderBuffer is a struct, so PushValue hands Lua a value. That value can be passed
			// straight back to SetRenderTarget's RenderBuffer overloads, which read it with
			// StackTraits<RenderBuffer>.
			ToLua.PushValue<UnityEngine.RenderBuffer>(L, UnityEngine.Graphics.activeColorBuffer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeDepthBuffer(IntPtr L)
	{
		int result;
		try
		{
			// The depth buffer is pushed the same way and fits the depth position of those
			// two-buffer SetRenderTarget forms.
			ToLua.PushValue<UnityEngine.RenderBuffer>(L, UnityEngine.Graphics.activeDepthBuffer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeTier(IntPtr L)
	{
		int result;
		try
		{
			// Property setters receive the Graphics table at index 1 and the assigned value at
			// index 2, so the tier is read from index 2. CheckObject raises if the value is not a
			// GraphicsTier, and nothing is pushed, so result is 0.
			UnityEngine.Graphics.activeTier = (UnityEngine.Rendering.GraphicsTier)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.GraphicsTier));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
