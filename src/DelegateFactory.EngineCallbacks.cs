/*
 * Turns Lua functions into typed .NET delegates for engine callbacks, generic Action and Func
 * types, video player events, EventTriggerListener events and Canvas and RectTransform callbacks,
 * and checks and pushes such delegates on a Lua stack. Each delegate type has up to three members:
 * a public factory that takes a LuaFunction, an optional LuaTable and a flag; a Check method that
 * asks TypeChecker whether a stack slot fits that delegate type; and a Push method that hands a
 * delegate to ToLua. A factory builds a per-type Event wrapper around the function and binds the
 * new delegate to the wrapper's Call or CallWithSelf. It then stores the bound MethodInfo back on
 * the wrapper before returning. No fields are shared, and each factory call creates a fresh
 * wrapper and delegate.
 */
using LuaInterface;

public partial class DelegateFactory {
	/// <summary>
	/// Pushes a camera callback onto the Lua stack of state L. The cast to System.Delegate makes
	/// the call bind to the ToLua.Push overload that accepts a Delegate, and every Push method
	/// below takes this same path.
	/// </summary>
	private void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L,UnityEngine.Camera.CameraCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Builds an AdvertisingIdentifierCallback from a Lua function. func decides whether anything
	/// real is bound, and flag decides whether self goes along with it. With flag false, the
	/// delegate binds to Call on a wrapper made from func alone, and self is ignored even if it is
	/// non-null. With flag true, it binds to CallWithSelf on a wrapper made from func and self.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func,LuaTable self,bool flag)
	{
		// A null func yields a do-nothing delegate with the same three parameters instead of null,
		// so callers can invoke or subscribe the result without a null check. This fallback
		// creates no wrapper and never touches Lua.
		if(func==null)
			return delegate (System.String param0,System.Boolean param1,System.String param2){ return;};
    
		if(!flag)
		{
			// The wrapper must exist before the delegate, because the delegate is constructed over
			// the wrapper's instance method Call.
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target=new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback d=new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
			// d.Method is the MethodInfo of Call. It is written onto the wrapper before d is
			// returned, so the wrapper already holds it when any caller first sees the delegate.
			target.method=d.Method;
			return d;
		}
		else
		{
			// Same steps as the flag-false branch, except the wrapper also keeps self and the
			// delegate binds to CallWithSelf. As a result, the MethodInfo stored next refers to
			// CallWithSelf, not Call.
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target=new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func,self);
			UnityEngine.Application.AdvertisingIdentifierCallback d=new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// Returns TypeChecker's answer unchanged for the value at stack index pos in Lua state L. The
	/// check is exactly as strict as CheckDelegateType is for this delegate type.
	/// </summary>
	private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback),L,pos);
	}
	private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L,UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		// The result of ToLua.Push is not inspected, and this method returns nothing to report
		// success or failure.
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// The factory for a zero-parameter delegate, so the null-func fallback below takes no
	/// arguments.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate () { return;};
    
		// Example: flag=false with a non-null func gives a delegate whose target is a wrapper
		// built from func alone and whose Method is Call. A second call with the same func builds
		// a separate wrapper and delegate, so the two results are distinct objects.
		if(!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target=new UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback d=new UnityEngine.Application.LowMemoryCallback(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target=new UnityEngine_Application_LowMemoryCallback_Event(func,self);
			UnityEngine.Application.LowMemoryCallback d=new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// Like every Check method here, the delegate type is fixed by typeof, and only L and pos vary
	/// between calls.
	/// </summary>
	private bool Check_UnityEngine_Application_LowMemoryCallback(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback),L,pos);
	}
	private void Push_UnityEngine_Application_LowMemoryCallback(System.IntPtr L,UnityEngine.Application.LowMemoryCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// LogCallback takes two strings and a LogType. The null-func fallback discards all three, so
	/// log messages routed to it go nowhere.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (System.String param0,System.String param1,UnityEngine.LogType param2){ return;};
    
		if(!flag)
		{
			UnityEngine_Application_LogCallback_Event target=new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback d=new UnityEngine.Application.LogCallback(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target=new UnityEngine_Application_LogCallback_Event(func,self);
			// With flag true, the same func paired with different self tables yields independent
			// wrappers, each holding its own self.
			UnityEngine.Application.LogCallback d=new UnityEngine.Application.LogCallback(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Application_LogCallback(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback),L,pos);
	}
	private void Push_UnityEngine_Application_LogCallback(System.IntPtr L,UnityEngine.Application.LogCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// The generic Action&lt;bool&gt; is built in the same way as the named engine delegates. Only
	/// the wrapper type and the delegate constructor differ.
	/// </summary>
	public System.Action<bool> System_Action_bool(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (System.Boolean param0){ return;};
    
		if(!flag)
		{
			System_Action_bool_Event target=new System_Action_bool_Event(func);
			System.Action<bool> d=new System.Action<bool>(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			System_Action_bool_Event target=new System_Action_bool_Event(func,self);
			System.Action<bool> d=new System.Action<bool>(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// typeof(System.Action&lt;bool&gt;) is a closed generic type, so this check is specific to
	/// bool and separate from the Action&lt;string&gt; check below.
	/// </summary>
	private bool Check_System_Action_bool(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<bool>),L,pos);
	}
	private void Push_System_Action_bool(System.IntPtr L,System.Action<bool> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// The null-func fallback accepts any string argument, including null or empty, because it
	/// never reads it.
	/// </summary>
	public System.Action<string> System_Action_string(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (System.String param0){ return;};
    
		if(!flag)
		{
			System_Action_string_Event target=new System_Action_string_Event(func);
			System.Action<string> d=new System.Action<string>(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			System_Action_string_Event target=new System_Action_string_Event(func,self);
			System.Action<string> d=new System.Action<string>(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// The checked type differs from Action&lt;bool&gt; only by its type argument, and TypeChecker
	/// receives that exact closed type.
	/// </summary>
	private bool Check_System_Action_string(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<string>),L,pos);
	}
	private void Push_System_Action_string(System.IntPtr L,System.Action<string> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// Unlike the void delegates here, this one returns a value, so the null-func fallback has to
	/// return something.
	/// </summary>
	public System.Func<bool> System_Func_bool(LuaFunction func,LuaTable self,bool flag)
	{
		// The fallback returns false, so code that treats the delegate's result as a condition
		// reads a missing func as false.
		if(func==null)
			return delegate () { return false;};
    
		if(!flag)
		{
			// Example: flag=false and func non-null means the wrapper holds func, d is bound to
			// Call, and target.method is Call's MethodInfo. Whatever bool Call returns becomes the
			// delegate's result.
			System_Func_bool_Event target=new System_Func_bool_Event(func);
			System.Func<bool> d=new System.Func<bool>(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			System_Func_bool_Event target=new System_Func_bool_Event(func,self);
			System.Func<bool> d=new System.Func<bool>(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_System_Func_bool(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<bool>),L,pos);
	}
	private void Push_System_Func_bool(System.IntPtr L,System.Func<bool> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// PCMReaderCallback receives a float array. The null-func fallback ignores it and leaves the
	/// array's contents unchanged.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (System.Single[] param0){ return;};
    
		if(!flag)
		{
			// The wrapper type is specific to PCMReaderCallback, so its Call matches the
			// float-array signature the delegate constructor requires.
			UnityEngine_AudioClip_PCMReaderCallback_Event target=new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback d=new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target=new UnityEngine_AudioClip_PCMReaderCallback_Event(func,self);
			UnityEngine.AudioClip.PCMReaderCallback d=new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback),L,pos);
	}
	private void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L,UnityEngine.AudioClip.PCMReaderCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// PCMSetPositionCallback receives an int. The null-func fallback ignores whatever value it is
	/// given, including zero or negative ones.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (System.Int32 param0){ return;};
    
		if(!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target=new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback d=new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target=new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func,self);
			UnityEngine.AudioClip.PCMSetPositionCallback d=new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// This is a separate check from PCMReaderCallback's, although both delegates are nested in
	/// AudioClip.
	/// </summary>
	private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback),L,pos);
	}
	private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L,UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// The fallback for Action&lt;AsyncOperation&gt; accepts any operation, including null, because
	/// it never reads its argument.
	/// </summary>
	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.AsyncOperation param0){ return;};
    
		if(!flag)
		{
			System_Action_UnityEngine_AsyncOperation_Event target=new System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> d=new System.Action<UnityEngine.AsyncOperation>(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			// With flag true, self is stored on the wrapper, while the AsyncOperation arrives
			// later as the delegate's own argument.
			System_Action_UnityEngine_AsyncOperation_Event target=new System_Action_UnityEngine_AsyncOperation_Event(func,self);
			System.Action<UnityEngine.AsyncOperation> d=new System.Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_System_Action_UnityEngine_AsyncOperation(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>),L,pos);
	}
	private void Push_System_Action_UnityEngine_AsyncOperation(System.IntPtr L,System.Action<UnityEngine.AsyncOperation> o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// VideoPlayer.EventHandler receives only the player. The null-func fallback ignores it.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.EventHandler UnityEngine_Video_VideoPlayer_EventHandler(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.Video.VideoPlayer param0){ return;};
    
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target=new UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.EventHandler d=new UnityEngine.Video.VideoPlayer.EventHandler(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target=new UnityEngine_Video_VideoPlayer_EventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.EventHandler d=new UnityEngine.Video.VideoPlayer.EventHandler(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// Each of the four VideoPlayer handler types has its own Check method, because each is a
	/// distinct delegate type even where signatures overlap.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_EventHandler(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.EventHandler),L,pos);
	}
	private void Push_UnityEngine_Video_VideoPlayer_EventHandler(System.IntPtr L,UnityEngine.Video.VideoPlayer.EventHandler o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// ErrorEventHandler takes the player and a string. A flag-true wrapper keeps self alongside
	/// func for use by CallWithSelf.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.ErrorEventHandler UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.Video.VideoPlayer param0,System.String param1){ return;};
    
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target=new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d=new UnityEngine.Video.VideoPlayer.ErrorEventHandler(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target=new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d=new UnityEngine.Video.VideoPlayer.ErrorEventHandler(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler),L,pos);
	}
	private void Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler(System.IntPtr L,UnityEngine.Video.VideoPlayer.ErrorEventHandler o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// TimeEventHandler adds a double after the player. The null-func fallback ignores both
	/// arguments.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.TimeEventHandler UnityEngine_Video_VideoPlayer_TimeEventHandler(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.Video.VideoPlayer param0,System.Double param1){ return;};
    
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target=new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.TimeEventHandler d=new UnityEngine.Video.VideoPlayer.TimeEventHandler(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target=new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func,self);
			// The delegate constructor requires CallWithSelf on this wrapper type to match the
			// (VideoPlayer, double) signature.
			UnityEngine.Video.VideoPlayer.TimeEventHandler d=new UnityEngine.Video.VideoPlayer.TimeEventHandler(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Video_VideoPlayer_TimeEventHandler(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler),L,pos);
	}
	private void Push_UnityEngine_Video_VideoPlayer_TimeEventHandler(System.IntPtr L,UnityEngine.Video.VideoPlayer.TimeEventHandler o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// FrameReadyEventHandler adds a long after the player. The fallback ignores both arguments,
	/// whatever their values.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.FrameReadyEventHandler UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.Video.VideoPlayer param0,System.Int64 param1){ return;};
    
		if(!flag)
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target=new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d=new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target=new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d=new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler),L,pos);
	}
	private void Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(System.IntPtr L,UnityEngine.Video.VideoPlayer.FrameReadyEventHandler o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// The delegate's own first parameter is a LuaTable, separate from this factory's self
	/// argument. self is stored on the wrapper when flag is true, while the first LuaTable
	/// parameter is supplied by whoever invokes the delegate.
	/// </summary>
	public Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate(LuaFunction func,LuaTable self,bool flag)
	{
		// The fallback's three parameters mirror the delegate: a LuaTable, a GameObject and
		// PointerEventData, none of which is read.
		if(func==null)
			return delegate (LuaInterface.LuaTable param0,UnityEngine.GameObject param1,UnityEngine.EventSystems.PointerEventData param2){ return;};
    
		if(!flag)
		{
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate_Event(func);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate_Event(func,self);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// The checked type is the pointer-event delegate nested in EventTriggerListener, distinct from
	/// the base and axis delegates that follow.
	/// </summary>
	private bool Check_Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate),L,pos);
	}
	private void Push_Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate(System.IntPtr L,Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// BaseEventDelegate follows the same shape as the pointer delegate, but its third parameter is
	/// BaseEventData.
	/// </summary>
	public Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (LuaInterface.LuaTable param0,UnityEngine.GameObject param1,UnityEngine.EventSystems.BaseEventData param2){ return;};
    
		if(!flag)
		{
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate_Event(func);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate_Event(func,self);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// The checked type is the base-event delegate nested in EventTriggerListener.
	/// </summary>
	private bool Check_Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate),L,pos);
	}
	private void Push_Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate(System.IntPtr L,Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// AxisEventDelegate follows the same shape again, with AxisEventData as its third parameter.
	/// </summary>
	public Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (LuaInterface.LuaTable param0,UnityEngine.GameObject param1,UnityEngine.EventSystems.AxisEventData param2){ return;};
    
		if(!flag)
		{
			// As in the other branches, the wrapper is created from func alone when flag is false,
			// and self is not stored.
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate_Event(func);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate_Event target=new Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate_Event(func,self);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate d=new Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate),L,pos);
	}
	private void Push_Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate(System.IntPtr L,Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// WillRenderCanvases takes no arguments, so the null-func fallback is an empty parameterless
	/// delegate.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate () { return;};
    
		if(!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target=new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d=new UnityEngine.Canvas.WillRenderCanvases(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target=new UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
			UnityEngine.Canvas.WillRenderCanvases d=new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	/// <summary>
	/// The check targets the delegate type nested in Canvas, not Canvas itself.
	/// </summary>
	private bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases),L,pos);
	}
	private void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L,UnityEngine.Canvas.WillRenderCanvases o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
	/// <summary>
	/// ReapplyDrivenProperties receives a RectTransform. The null-func fallback ignores it,
	/// including a null transform.
	/// </summary>
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func,LuaTable self,bool flag)
	{
		if(func==null)
			return delegate (UnityEngine.RectTransform param0){ return;};
    
		if(!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target=new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties d=new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
			target.method=d.Method;
			return d;
		}
		else
		{
			// With flag true, the wrapper carries self, so CallWithSelf has both the table and the
			// RectTransform available when invoked.
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target=new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func,self);
			UnityEngine.RectTransform.ReapplyDrivenProperties d=new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
			target.method=d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L,int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties),L,pos);
	}
	/// <summary>
	/// The last Push in this class, using the same Delegate-overload cast as every other Push
	/// method here.
	/// </summary>
	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L,UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		LuaInterface.ToLua.Push(L, (System.Delegate)o);
	}
}
