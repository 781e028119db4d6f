/*
 * Exposes the EventTriggerListener component to Lua through ToLua. Register opens a class entry
 * with Unity's EventTrigger as its base, then binds a static Get, one wrapper per UI event
 * handler, the __eq and __tostring metamethods, one property per listener event, and three
 * delegate constructors. Each bound function is a Lua C callback: it reads its arguments from the
 * Lua stack, converts them to C# objects, calls the listener, and returns how many values it
 * pushed back. Event properties work in pairs: the getter gives Lua an EventObject for the event's
 * delegate type, and the setter takes an EventObject that carries an Add or Sub operation and a
 * delegate.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static and no field keeps state between calls. The only link between Register
/// and the callbacks is the table ToLua builds from the delegates passed to RegFunction and RegVar.
/// </summary>
public class Sylevia_Client_ARLibrary_Common_EventTriggerListenerWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any Lua script uses the listener type; a
	/// name left off this list does not exist on the Lua side. Changing a string here changes the
	/// name Lua code must use, while the C# callback behind it stays the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names EventTrigger as the Lua base class, so members not bound here are looked up
		// through the EventTrigger binding. Every RegFunction and RegVar call below belongs to
		// this class until EndClass.
		L.BeginClass(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener), typeof(UnityEngine.EventSystems.EventTrigger), null);
		L.RegFunction("Get", Get);
		L.RegFunction("OnPointerEnter", OnPointerEnter);
		L.RegFunction("OnPointerExit", OnPointerExit);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("OnInitializePotentialDrag", OnInitializePotentialDrag);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnDrop", OnDrop);
		L.RegFunction("OnScroll", OnScroll);
		L.RegFunction("OnUpdateSelected", OnUpdateSelected);
		L.RegFunction("OnSelect", OnSelect);
		L.RegFunction("OnDeselect", OnDeselect);
		L.RegFunction("OnMove", OnMove);
		L.RegFunction("OnSubmit", OnSubmit);
		L.RegFunction("OnCancel", OnCancel);
		// Lua calls __eq for == on two userdata values that are not already raw-equal. Comparing
		// two listeners from Lua therefore goes through op_Equality and Unity's object equality.
		L.RegFunction("__eq", op_Equality);
		// Uses ToLua's shared op_ToString instead of a method defined in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each of the seventeen events becomes a property with a getter and a setter. The setter
		// carries out += and -=; the getter only returns an EventObject marker and never the
		// current subscribers.
		L.RegVar("onPointerEnter", get_onPointerEnter, set_onPointerEnter);
		L.RegVar("onPointerExit", get_onPointerExit, set_onPointerExit);
		L.RegVar("onPointerDown", get_onPointerDown, set_onPointerDown);
		L.RegVar("onPointerUp", get_onPointerUp, set_onPointerUp);
		L.RegVar("onPointerClick", get_onPointerClick, set_onPointerClick);
		L.RegVar("onInitializePotentialDrag", get_onInitializePotentialDrag, set_onInitializePotentialDrag);
		L.RegVar("onBeginDrag", get_onBeginDrag, set_onBeginDrag);
		L.RegVar("onDrag", get_onDrag, set_onDrag);
		L.RegVar("onEndDrag", get_onEndDrag, set_onEndDrag);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onScroll", get_onScroll, set_onScroll);
		L.RegVar("onUpdateSelected", get_onUpdateSelected, set_onUpdateSelected);
		L.RegVar("onSelect", get_onSelect, set_onSelect);
		L.RegVar("onDeselect", get_onDeselect, set_onDeselect);
		L.RegVar("onMove", get_onMove, set_onMove);
		L.RegVar("onSubmit", get_onSubmit, set_onSubmit);
		L.RegVar("onCancel", get_onCancel, set_onCancel);
		// These entries let Lua wrap a Lua function, with an optional self table, into the exact
		// delegate type an event expects. PointerEventDelegate serves the eleven pointer and drag
		// events, AxisEventDelegate serves onMove, and BaseEventDelegate serves the five
		// selection, submit and cancel events.
		L.RegFunction("BaseEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate);
		L.RegFunction("AxisEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate);
		L.RegFunction("PointerEventDelegate", Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate);
		// Closes the class entry opened by BeginClass; the two calls must stay paired around the
		// registrations.
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as Get(table, gameObject) with exactly two arguments. The first must be a
	/// real Lua table and the second a GameObject, or the checks raise a Lua error. The listener
	/// returned by the C# Get is pushed as the only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Demands exactly two stack values. Colon syntax on a table counts that table as
			// argument one, so t:Get(go) and Get(t, go) both arrive as two arguments.
			ToLua.CheckArgsCount(L, 2);
			// Only a Lua table passes; a userdata or nil in slot one fails here before the
			// GameObject is read.
			LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			// The non-generic CheckObject overload takes the expected type as a parameter, and the
			// explicit cast then narrows the result.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			Sylevia.Client.ARLibrary.Common.EventTriggerListener o = Sylevia.Client.ARLibrary.Common.EventTriggerListener.Get(arg0, arg1);
			// The return value of 1 must match this single Push; if either gets out of step with
			// the other, the Lua stack is misread.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Converts any C# exception from the checks or from Get into a Lua error, so it does
			// not escape into the native Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua call the listener's pointer-enter handler directly, as
	/// listener:OnPointerEnter(data). Exactly two stack values are required: the listener as self,
	/// then a PointerEventData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			// The count check runs first, so a call with a missing or extra argument fails before
			// any object is converted.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> raises a Lua error when argument one is not this listener type, so
			// the outer cast only runs on a value that passed the check.
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			// Accepts only PointerEventData or a subclass of it; a plain BaseEventData is rejected
			// here, although the selection handlers further down take one.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerEnter(arg0);
			// The handler returns void, so nothing is pushed and Lua receives no return values.
			return 0;
		}
		catch(Exception e)
		{
			// Exceptions thrown inside the listener's own handler also arrive here and appear in
			// Lua as an error at the call site.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same two-argument pattern as OnPointerEnter and forwards to the pointer-exit
	/// handler; argument two must be a PointerEventData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			// Exactly two values, self and the event data. Extra trailing arguments are an error
			// here, not silently ignored.
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a pointer-down event from Lua to the listener, with the same two-argument check and
	/// the same PointerEventData requirement.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Runs the listener's own handler synchronously, inside this Lua call, on whatever
			// data Lua supplied.
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards pointer-up to the listener; it has the same argument rules as the other pointer
	/// wrappers and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a click to the listener's click handler with a PointerEventData taken from slot
	/// two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Lua can trigger the click handler this way without any real input event, as long as
			// it supplies a PointerEventData object.
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the potential-drag initialisation handler; like the other drag wrappers it takes
	/// PointerEventData as its second argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnInitializePotentialDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Calls the listener directly; nothing in this wrapper checks whether a drag is in
			// progress.
			obj.OnInitializePotentialDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards begin-drag, following the same check-convert-call sequence as every pointer wrapper
	/// in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a drag update to the listener; exactly self plus one PointerEventData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards end-drag with the same two-argument contract and no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a drop event; argument two must be PointerEventData, as for every drag-family
	/// handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrop(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards scroll. Scroll also takes PointerEventData, so it belongs with the pointer
	/// wrappers, not with the BaseEventData ones that follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnScroll(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// First of the wrappers whose event argument is BaseEventData instead of PointerEventData. It
	/// forwards the update-selected handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUpdateSelected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			// Because PointerEventData and AxisEventData derive from BaseEventData in Unity's
			// event system, either one also passes this check.
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnUpdateSelected(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the select handler with a BaseEventData argument and the usual exact count of two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSelect(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the deselect handler, with the same BaseEventData contract as OnSelect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDeselect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnDeselect(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only wrapper whose argument is AxisEventData; it forwards the move handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			// Rejects pointer or base event data; only AxisEventData or a subclass passes.
			UnityEngine.EventSystems.AxisEventData arg0 = (UnityEngine.EventSystems.AxisEventData)ToLua.CheckObject<UnityEngine.EventSystems.AxisEventData>(L, 2);
			obj.OnMove(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards submit with a BaseEventData argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSubmit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSubmit(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards cancel with a BaseEventData argument and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject<Sylevia.Client.ARLibrary.Common.EventTriggerListener>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnCancel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read as UnityEngine.Object and compared with
	/// Unity's overloaded ==, under which a destroyed object compares equal to null. Exactly one
	/// boolean is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes this
			// cast throw InvalidCastException, which the catch below turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both locals are declared as UnityEngine.Object, so this calls Unity's operator ==
			// and not plain reference equality.
			bool o = arg0 == arg1;
			// Pushes a Lua boolean, matching the single result the return value reports.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reading listener.onPointerEnter from Lua ignores the stack and all listener state; it pushes
	/// a new EventObject tagged with PointerEventDelegate. Lua combines that marker with a
	/// delegate, and assigning the result back reaches set_onPointerEnter with its op and func
	/// filled in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPointerEnter(IntPtr L)
	{
		// The getter reads no arguments, so there is no check that could fail and no try/catch
		// around it.
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Same marker as get_onPointerEnter. The PointerEventDelegate tag matches the cast
	/// set_onPointerExit performs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPointerExit(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Pushes a fresh PointerEventDelegate marker on every read; two reads never yield the same
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPointerDown(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onPointerUp, tagged with the pointer delegate type like the other pointer
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPointerUp(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onPointerClick; the current click subscribers are not visible to Lua through this
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPointerClick(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onInitializePotentialDrag, tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onInitializePotentialDrag(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onBeginDrag, tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onBeginDrag(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onDrag, tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrag(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onEndDrag, tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onEndDrag(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onDrop, tagged with PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onScroll; scroll uses the pointer delegate type, matching the PointerEventData
	/// its handler wrapper takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onScroll(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)));
		return 1;
	}

	/// <summary>
	/// First getter tagged with BaseEventDelegate; the tag must agree with the cast in
	/// set_onUpdateSelected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onUpdateSelected(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onSelect, tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSelect(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onDeselect, tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDeselect(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)));
		return 1;
	}

	/// <summary>
	/// The only marker tagged with AxisEventDelegate, matching the cast in set_onMove.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onMove(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onSubmit, tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSubmit(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Marker for onCancel, tagged with BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCancel(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)));
		return 1;
	}

	/// <summary>
	/// Applies a Lua-side += or -= to onPointerEnter. Argument one must be the listener; argument
	/// two must be an EventObject whose op chooses subscribe or unsubscribe and whose func holds a
	/// PointerEventDelegate. A plain assignment of a non-userdata value, such as a Lua function or
	/// nil, is refused with a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPointerEnter(IntPtr L)
	{
		try
		{
			// The setters have no argument count check, so extra stack values are ignored.
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			// lua_isuserdata returns nonzero for full and light userdata alike. Userdata that is
			// not an EventObject passes this test and then fails the cast below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The explicit cast is the only thing that rejects userdata of another class, by
				// throwing InvalidCastException into the catch.
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// The message mirrors C#'s own rule for events used outside their declaring type.
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onPointerEnter' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			// An op that is neither Add nor Sub matches neither branch, so the call returns 0
			// without changing the event.
			if (op.op == EventOp.Add)
			{
				// func must already be a PointerEventDelegate, such as one built by the
				// PointerEventDelegate constructor registered above. A BaseEventDelegate or
				// AxisEventDelegate here throws InvalidCastException.
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				// Multicast +=: adding the same delegate twice subscribes it twice, and the
				// handler then runs twice per event.
				obj.onPointerEnter += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// Removal matches by delegate equality, so Lua must pass back a delegate equal to
				// the one it added, normally the same object. An unmatched delegate leaves the
				// event unchanged and raises no error.
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				// When the same delegate was added more than once, only its last occurrence is
				// removed.
				obj.onPointerEnter -= ev;
			}			
			
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			// Cast failures on the EventObject or on its func both end here as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same += / -= handling as set_onPointerEnter, applied to onPointerExit; func must be a
	/// PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPointerExit(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onPointerExit' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerExit += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerExit -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Subscribes or unsubscribes a PointerEventDelegate on onPointerDown according to the
	/// EventObject's op.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPointerDown(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onPointerDown' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerDown += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerDown -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onPointerUp with the same userdata gate and PointerEventDelegate cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPointerUp(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onPointerUp' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerUp += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerUp -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onPointerClick. Each Add stacks another copy of the delegate, so repeated
	/// subscriptions from Lua each fire.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPointerClick(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onPointerClick' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerClick += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onPointerClick -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onInitializePotentialDrag with a PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onInitializePotentialDrag(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onInitializePotentialDrag' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onInitializePotentialDrag += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onInitializePotentialDrag -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onBeginDrag with a PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onBeginDrag(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onBeginDrag' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onBeginDrag += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onBeginDrag -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onDrag with a PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onDrag' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onDrag += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onDrag -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onEndDrag with a PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onEndDrag(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onEndDrag' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onEndDrag += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onEndDrag -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onDrop with a PointerEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onDrop' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onDrop += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onDrop -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onScroll; it still casts to PointerEventDelegate, like the other pointer
	/// events.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onScroll(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onScroll' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onScroll += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate)op.func;
				obj.onScroll -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onUpdateSelected; from here on the setters expect BaseEventDelegate,
	/// except set_onMove.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onUpdateSelected(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onUpdateSelected' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				// A PointerEventDelegate built for the pointer events is rejected here with
				// InvalidCastException, even though its signature looks similar on the Lua side.
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onUpdateSelected += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onUpdateSelected -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onSelect with a BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onSelect' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onSelect += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onSelect -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onDeselect with a BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDeselect(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onDeselect' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onDeselect += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onDeselect -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onMove, the only event whose delegate type is AxisEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onMove(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onMove' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				// func must come from the AxisEventDelegate constructor; a delegate of either
				// other type fails this cast.
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate)op.func;
				obj.onMove += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate)op.func;
				obj.onMove -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onSubmit with a BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSubmit(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onSubmit' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onSubmit += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onSubmit -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles += / -= on onCancel with a BaseEventDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCancel(IntPtr L)
	{
		try
		{
			Sylevia.Client.ARLibrary.Common.EventTriggerListener obj = (Sylevia.Client.ARLibrary.Common.EventTriggerListener)ToLua.CheckObject(L, 1, typeof(Sylevia.Client.ARLibrary.Common.EventTriggerListener));
			EventObject op = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Sylevia.Client.ARLibrary.Common.EventTriggerListener.onCancel' can only appear on the left hand side of += or -= when used outside of the type 'Sylevia.Client.ARLibrary.Common.EventTriggerListener'");
			}

			if (op.op == EventOp.Add)
			{
				// Subscribes the delegate; removing it later needs an equal delegate passed
				// through the Sub branch below.
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onCancel += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate ev = (Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate)op.func;
				obj.onCancel -= ev;
			}			
			
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a BaseEventDelegate from Lua, called as BaseEventDelegate(func) or
	/// BaseEventDelegate(func, selfTable). The result is pushed as a C# delegate object that Lua
	/// can combine with an event marker and pass to a BaseEventDelegate setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_BaseEventDelegate(IntPtr L)
	{
		try
		{
			// count is read before any check, so it reflects exactly what Lua passed. One argument
			// selects the plain form, and any other count selects the self form.
			int count = LuaDLL.lua_gettop(L);
			// Argument one must be a Lua function in both forms; a call with no arguments fails at
			// this check.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Branches on the exact count: count 1 builds the plain form, while 2 or more builds
			// the self form.
			if (count == 1)
			{
				// Creates the delegate from the function alone, with no table passed to
				// DelegateTraits.Create.
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// Reached for any count other than one, so with three or more arguments only the
				// table in slot two is used and the rest are ignored. A non-table in slot two,
				// including nil, raises a Lua error.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.BaseEventDelegate>.Create(func, self);
				ToLua.Push(L, obj);
			}

			// One result, the new delegate. Each call creates a new delegate, so calling this
			// twice with the same function may not give one that -= can match against the first.
			return 1;
		}
		catch (Exception e)
		{
			// Check failures from either slot become Lua errors here, and nothing is pushed.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two call forms as the BaseEventDelegate constructor. It produces the AxisEventDelegate
	/// that only set_onMove accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_AxisEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Exactly one argument gives the function-only delegate; any other count takes slot
			// two as the self table.
			if (count == 1)
			{
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// Slot two must be a table whenever more than one argument was passed.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.AxisEventDelegate>.Create(func, self);
				ToLua.Push(L, obj);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same construction path, producing the delegate type cast by the eleven pointer and drag
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sylevia_Client_ARLibrary_Common_EventTriggerListener_PointerEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With only a function on the stack, no table is passed to DelegateTraits.Create.
			if (count == 1)
			{
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate>.Create(func);
				ToLua.Push(L, obj);
			}
			else
			{
				// The self table is taken from slot two and passed to DelegateTraits.Create with
				// the function.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate obj = DelegateTraits<Sylevia.Client.ARLibrary.Common.EventTriggerListener.PointerEventDelegate>.Create(func, self);
				ToLua.Push(L, obj);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
