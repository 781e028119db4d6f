/*
 * Lets Lua functions stand in for gesture event handlers. Each nested class derives from
 * LuaDelegate, keeps the wrapped LuaFunction and an optional LuaTable, and has a Call and a
 * CallWithSelf whose parameters match one handler signature. Both send their arguments in declared
 * order through the BeginPCall, Push, PCall, EndPCall sequence. CallWithSelf pushes the table
 * first, so a Lua method receives it as its first parameter. Floats cross as doubles and swipe
 * directions as boxed Enum values, while the fingers-updated adapter's plain Call uses the
 * function's own parameterless Call.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Signature for methods that build a Delegate from a Lua function, an optional self table and
    /// a bool; the bool is simply passed through to whichever method matches it.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    partial class FingerGestures_FingerDragMoveEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Pushes the three arguments between BeginPCall and PCall, so Call(2, a, b) runs the Lua
        /// function as f(2, a, b). EndPCall closes the call that BeginPCall opened, so the four
        /// calls must stay paired and in this order.
        /// </summary>
        public void Call(int param0, Vector2 param1, Vector2 param2)
        {
            // Reads the func field once into a local; CallWithSelf reads the field directly but
            // pushes the same values apart from self.
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.Push(param2);
            _func.PCall();
            _func.EndPCall();
        }
        /// <summary>
        /// Pushes self before the event arguments, so CallWithSelf(2, a, b) runs the Lua function
        /// as f(self, 2, a, b), which suits a Lua function defined with colon syntax.
        /// </summary>
        public void CallWithSelf(int param0, Vector2 param1, Vector2 param2)
        {
            func.BeginPCall();
            // The cast picks the Push overload for Lua references, so the table itself goes onto
            // the stack as the first argument.
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Unlike the classes below, this part declares no func-only constructor for this adapter;
        /// the base class stores both func and self.
        /// </summary>
        public FingerGestures_FingerDragMoveEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_FingerDragEndEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Two-argument form of the same pattern: Call(4, p) runs f(4, p), and adding or reordering
        /// a Push would shift every parameter the Lua side sees.
        /// </summary>
        public void Call(int param0, Vector2 param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(int param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Builds the adapter from a function alone; Call is the entry point that needs no table,
        /// since CallWithSelf always pushes self first.
        /// </summary>
        public FingerGestures_FingerDragEndEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_FingerDragEndEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_FingerTapEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// The int, the Vector2 and the second int arrive in Lua in this order; Call(1, p, 2) runs
        /// f(1, p, 2).
        /// </summary>
        public void Call(int param0, Vector2 param1, int param2)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.Push(param2);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(int param0, Vector2 param1, int param2)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_FingerTapEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_FingerTapEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_FingerSwipeEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// The direction is pushed as an Enum and the float as a double, so Lua gets four values;
        /// Call(0, p, d, 0.5f) runs f(0, p, d, 0.5).
        /// </summary>
        public void Call(int param0, Vector2 param1, FingerGestures.SwipeDirection param2, float param3)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            // Casting to Enum boxes the value and selects the Push overload for enums rather than
            // an integer overload.
            _func.Push((Enum)param2);
            // Widening to double is exact, but it keeps float rounding: 0.1f arrives in Lua as
            // 0.100000001490116..., not 0.1, so Lua code should not compare it for exact equality
            // with decimal literals.
            _func.Push((double)param3);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(int param0, Vector2 param1, FingerGestures.SwipeDirection param2, float param3)
        {
            func.BeginPCall();
            // Same order as Call with the table in front, so Lua receives five values: self, the
            // int, the vector, the direction and the number.
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((Enum)param2);
            func.Push((double)param3);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_FingerSwipeEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_FingerSwipeEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_LongPressEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Single-argument form: Call(p) runs f(p) and CallWithSelf(p) runs f(self, p).
        /// </summary>
        public void Call(Vector2 param0)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_LongPressEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_LongPressEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_DragBeginEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Both vectors are pushed in parameter order; swapping the two Push lines would silently
        /// swap them on the Lua side, since both have the same type.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_DragBeginEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_DragBeginEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_DragMoveEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Same two-vector shape as the drag-begin adapter; the classes differ only in which
        /// handler signature they are matched to.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_DragMoveEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_DragMoveEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_DragEndEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// One vector only, as in the long-press adapter.
        /// </summary>
        public void Call(Vector2 param0)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_DragEndEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_DragEndEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_TapEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Vector first and int second, the reverse of the finger-tap adapter's leading int:
        /// Call(p, 2) runs f(p, 2).
        /// </summary>
        public void Call(Vector2 param0, int param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, int param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_TapEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_TapEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_SwipeEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// The same pattern as the finger swipe adapter without the leading int, so Lua receives
        /// three values: the vector, the boxed direction and the number as a double.
        /// </summary>
        public void Call(Vector2 param0, FingerGestures.SwipeDirection param1, float param2)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push((Enum)param1);
            _func.Push((double)param2);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, FingerGestures.SwipeDirection param1, float param2)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push((Enum)param1);
            func.Push((double)param2);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_SwipeEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_SwipeEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_PinchEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Two vectors, pushed in declared order between BeginPCall and PCall.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_PinchEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_PinchEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_PinchMoveEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// The trailing float is widened to double like the other float parameters; Call(a, b,
        /// 1.5f) runs f(a, b, 1.5).
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1, float param2)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.Push((double)param2);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1, float param2)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((double)param2);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_PinchMoveEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_PinchMoveEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_RotationBeginEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Two vectors, same sequence as the drag and pinch adapters.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_RotationBeginEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_RotationBeginEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_RotationMoveEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Two vectors and a float; the float becomes a double before it is pushed.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1, float param2)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.Push((double)param2);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1, float param2)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((double)param2);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_RotationMoveEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_RotationMoveEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_RotationEndEventHandler_Event : LuaDelegate
    {
        /// <summary>
        /// Same argument shape and push order as the rotation-move adapter.
        /// </summary>
        public void Call(Vector2 param0, Vector2 param1, float param2)
        {
            LuaFunction _func = func;
            _func.BeginPCall();
            _func.Push(param0);
            _func.Push(param1);
            _func.Push((double)param2);
            _func.PCall();
            _func.EndPCall();
        }
        public void CallWithSelf(Vector2 param0, Vector2 param1, float param2)
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((double)param2);
            func.PCall();
            func.EndPCall();
        }
        public FingerGestures_RotationEndEventHandler_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_RotationEndEventHandler_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
    class FingerGestures_FingersUpdatedEventDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// With no arguments to push, this uses the function's own Call instead of spelling out the
        /// BeginPCall and PCall sequence.
        /// </summary>
        public void Call()
        {
            func.Call();
        }
        /// <summary>
        /// Still needs the explicit sequence, because the table has to be pushed as the only
        /// argument: Lua receives f(self).
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push((LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Function-only form, used with Call when no table is bound.
        /// </summary>
        public FingerGestures_FingersUpdatedEventDelegate_Event(LuaFunction func): base(func)
        {
        }
        public FingerGestures_FingersUpdatedEventDelegate_Event(LuaFunction func, LuaTable self): base(func, self)
        {
        }
    }
}
