/*
 * Builds typed C# delegates from Lua functions for UnityAction<float>, InputField.OnValidateInput
 * and a series of FingerGestures handler types, alongside check and push helpers for those types.
 * Every factory takes the same path: a null function yields a do-nothing delegate; otherwise a
 * per-type _Event wrapper is built around the function, plus the self table when flag is true. The
 * wrapper's Call or CallWithSelf is then bound as the delegate, and the delegate's MethodInfo is
 * written back into the wrapper's method field. Check_ methods hand a stack position to
 * TypeChecker.CheckDelegateType, and Push_ methods forward a delegate to ToLua.Push.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using Object = UnityEngine.Object;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Returns a UnityAction&lt;float&gt; that runs func when invoked. Only flag picks the wrapper
    /// shape: false ignores self and binds Call, true keeps self and binds CallWithSelf. Self is
    /// passed along as given, with no null check of its own here.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func does not throw. The caller still gets a non-null delegate that accepts the
        // float and does nothing, so code that invokes the result needs no null guard.
        if (func == null)
        {
            return (param0)=>
            {
            };
        }

        if (!flag)
        {
            // A new wrapper is made on every call, so two calls with the same func yield delegates
            // with different targets. Because .NET delegate equality compares both target and
            // method, those two results are not equal to each other.
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.Call);
            // result.Method reflects the wrapper's Call, the method just bound. The wrapper keeps
            // it in its method field, and this can only happen after the delegate exists.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Same as the branch above, except the wrapper also holds self and the delegate binds
            // CallWithSelf, so each invocation goes through the self-aware entry point.
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Answers whether the value at position pos for L can be used as a UnityAction&lt;float&gt;.
    /// All the logic lives in TypeChecker.CheckDelegateType, which receives this exact delegate
    /// type rather than delegates in general.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
    }

    /// <summary>
    /// Forwards the delegate to ToLua.Push unchanged; this method itself adds no conversion or null
    /// handling.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an InputField.OnValidateInput from func along the same null, plain and self paths as
    /// the other factories. It is the one delegate type in this file whose null fallback has to
    /// return a value.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, the fallback takes the three validation arguments and ignores
            // them. It returns default(char), which is '\0'.
            return (param0, param1, param2)=>
            {
                return default(System.Char);
            };
        }

        if (!flag)
        {
            // Without self, Call is bound, so the char the delegate returns to its invoker comes
            // from the wrapper's Call.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With self, the wrapper receives both func and self, and CallWithSelf supplies the
            // returned char.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
            // Records CallWithSelf's MethodInfo on the wrapper, the same bookkeeping step as in
            // the plain branch.
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against OnValidateInput specifically, so a delegate of another
    /// signature is judged by that type, not by this one.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    /// <summary>
    /// Typed wrapper over ToLua.Push. The parameter type is fixed here, and C# picks the ToLua.Push
    /// overload at compile time from that static type.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Each FingerGestures factory below repeats the UnityAction&lt;float&gt; pattern. Only the
    /// delegate type, its _Event wrapper type and the parameter count of the null fallback differ;
    /// here there are two parameters.
    /// </summary>
    public FingerGestures.FingerDownEventHandler FingerGestures_FingerDownEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The lambda's parameter count must match the delegate's signature, or the conversion
            // to FingerDownEventHandler would not compile. It takes two parameters here, against
            // three for FingerUpEventHandler.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // With flag false, self is dropped entirely: the wrapper is built from func alone and
            // Call handles invocation.
            FingerGestures_FingerDownEventHandler_Event target = new FingerGestures_FingerDownEventHandler_Event(func);
            FingerGestures.FingerDownEventHandler result = new FingerGestures.FingerDownEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self travels with func into the wrapper so CallWithSelf can use it
            // on every invocation.
            FingerGestures_FingerDownEventHandler_Event target = new FingerGestures_FingerDownEventHandler_Event(func, self);
            FingerGestures.FingerDownEventHandler result = new FingerGestures.FingerDownEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegates to TypeChecker.CheckDelegateType with FingerDownEventHandler as the expected type.
    /// </summary>
    private bool Check_FingerGestures_FingerDownEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerDownEventHandler), L, pos);
    }

    /// <summary>
    /// Pushes a FingerDownEventHandler through ToLua.Push as is.
    /// </summary>
    private void Push_FingerGestures_FingerDownEventHandler(IntPtr L, FingerGestures.FingerDownEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler. Apart from its types, the flow is identical to the
    /// FingerDownEventHandler factory.
    /// </summary>
    public FingerGestures.FingerUpEventHandler FingerGestures_FingerUpEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes three ignored parameters to match FingerUpEventHandler.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // A fresh wrapper per call. Nothing is cached between calls, even for the same func.
            FingerGestures_FingerUpEventHandler_Event target = new FingerGestures_FingerUpEventHandler_Event(func);
            FingerGestures.FingerUpEventHandler result = new FingerGestures.FingerUpEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self variant: the wrapper keeps self, and CallWithSelf becomes the bound method.
            FingerGestures_FingerUpEventHandler_Event target = new FingerGestures_FingerUpEventHandler_Event(func, self);
            FingerGestures.FingerUpEventHandler result = new FingerGestures.FingerUpEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerUpEventHandler at stack position pos.
    /// </summary>
    private bool Check_FingerGestures_FingerUpEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerUpEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerUpEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerUpEventHandler(IntPtr L, FingerGestures.FingerUpEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler, built the same way as FingerDownEventHandler.
    /// </summary>
    public FingerGestures.FingerStationaryBeginEventHandler FingerGestures_FingerStationaryBeginEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A two-parameter no-op, returned whenever func is null, whatever self and flag are.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // The plain wrapper around func; Call is the entry point the delegate invokes.
            FingerGestures_FingerStationaryBeginEventHandler_Event target = new FingerGestures_FingerStationaryBeginEventHandler_Event(func);
            FingerGestures.FingerStationaryBeginEventHandler result = new FingerGestures.FingerStationaryBeginEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-carrying wrapper; flag alone chose this branch, so a null self still reaches
            // the constructor.
            FingerGestures_FingerStationaryBeginEventHandler_Event target = new FingerGestures_FingerStationaryBeginEventHandler_Event(func, self);
            FingerGestures.FingerStationaryBeginEventHandler result = new FingerGestures.FingerStationaryBeginEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against FingerStationaryBeginEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerStationaryBeginEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerStationaryBeginEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerStationaryBeginEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerStationaryBeginEventHandler(IntPtr L, FingerGestures.FingerStationaryBeginEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler, in contrast to the two-argument begin variant above.
    /// </summary>
    public FingerGestures.FingerStationaryEventHandler FingerGestures_FingerStationaryEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Three ignored parameters, so the no-op fits FingerStationaryEventHandler's
            // signature.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Without self, only func is captured and Call is bound.
            FingerGestures_FingerStationaryEventHandler_Event target = new FingerGestures_FingerStationaryEventHandler_Event(func);
            FingerGestures.FingerStationaryEventHandler result = new FingerGestures.FingerStationaryEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // With self, CallWithSelf is bound, and its MethodInfo is stored on the wrapper next.
            FingerGestures_FingerStationaryEventHandler_Event target = new FingerGestures_FingerStationaryEventHandler_Event(func, self);
            FingerGestures.FingerStationaryEventHandler result = new FingerGestures.FingerStationaryEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerStationaryEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerStationaryEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerStationaryEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerStationaryEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerStationaryEventHandler(IntPtr L, FingerGestures.FingerStationaryEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler, matching the stationary handler above in arity.
    /// </summary>
    public FingerGestures.FingerStationaryEndEventHandler FingerGestures_FingerStationaryEndEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op for null func takes three parameters.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: wrapper from func, bound through Call.
            FingerGestures_FingerStationaryEndEventHandler_Event target = new FingerGestures_FingerStationaryEndEventHandler_Event(func);
            FingerGestures.FingerStationaryEndEventHandler result = new FingerGestures.FingerStationaryEndEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: wrapper from func and self, bound through CallWithSelf.
            FingerGestures_FingerStationaryEndEventHandler_Event target = new FingerGestures_FingerStationaryEndEventHandler_Event(func, self);
            FingerGestures.FingerStationaryEndEventHandler result = new FingerGestures.FingerStationaryEndEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against FingerStationaryEndEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerStationaryEndEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerStationaryEndEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerStationaryEndEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerStationaryEndEventHandler(IntPtr L, FingerGestures.FingerStationaryEndEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler.
    /// </summary>
    public FingerGestures.FingerMoveEventHandler FingerGestures_FingerMoveEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A two-parameter no-op for a null func.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path with Call bound. The wrapper's method field is filled from the new
            // delegate right after.
            FingerGestures_FingerMoveEventHandler_Event target = new FingerGestures_FingerMoveEventHandler_Event(func);
            FingerGestures.FingerMoveEventHandler result = new FingerGestures.FingerMoveEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path with CallWithSelf bound.
            FingerGestures_FingerMoveEventHandler_Event target = new FingerGestures_FingerMoveEventHandler_Event(func, self);
            FingerGestures.FingerMoveEventHandler result = new FingerGestures.FingerMoveEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerMoveEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerMoveEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerMoveEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerMoveEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerMoveEventHandler(IntPtr L, FingerGestures.FingerMoveEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler. Do not confuse it with LongPressEventHandler further down, which takes
    /// one argument and has its own wrapper type.
    /// </summary>
    public FingerGestures.FingerLongPressEventHandler FingerGestures_FingerLongPressEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two ignored parameters here, whereas the LongPressEventHandler fallback takes one.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: func only, with Call bound.
            FingerGestures_FingerLongPressEventHandler_Event target = new FingerGestures_FingerLongPressEventHandler_Event(func);
            FingerGestures.FingerLongPressEventHandler result = new FingerGestures.FingerLongPressEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: func and self, with CallWithSelf bound.
            FingerGestures_FingerLongPressEventHandler_Event target = new FingerGestures_FingerLongPressEventHandler_Event(func, self);
            FingerGestures.FingerLongPressEventHandler result = new FingerGestures.FingerLongPressEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against FingerLongPressEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerLongPressEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerLongPressEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerLongPressEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerLongPressEventHandler(IntPtr L, FingerGestures.FingerLongPressEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler; its end counterpart, FingerDragEndEventHandler, takes two.
    /// </summary>
    public FingerGestures.FingerDragBeginEventHandler FingerGestures_FingerDragBeginEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes three parameters to fit FingerDragBeginEventHandler.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: Call bound to a new wrapper around func.
            FingerGestures_FingerDragBeginEventHandler_Event target = new FingerGestures_FingerDragBeginEventHandler_Event(func);
            FingerGestures.FingerDragBeginEventHandler result = new FingerGestures.FingerDragBeginEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: CallWithSelf bound to a new wrapper around func and self.
            FingerGestures_FingerDragBeginEventHandler_Event target = new FingerGestures_FingerDragBeginEventHandler_Event(func, self);
            FingerGestures.FingerDragBeginEventHandler result = new FingerGestures.FingerDragBeginEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerDragBeginEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerDragBeginEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerDragBeginEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerDragBeginEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerDragBeginEventHandler(IntPtr L, FingerGestures.FingerDragBeginEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler, the same arity as the drag-begin handler.
    /// </summary>
    public FingerGestures.FingerDragMoveEventHandler FingerGestures_FingerDragMoveEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Three ignored parameters for the null case.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Plain wrapper from func; Call is bound.
            FingerGestures_FingerDragMoveEventHandler_Event target = new FingerGestures_FingerDragMoveEventHandler_Event(func);
            FingerGestures.FingerDragMoveEventHandler result = new FingerGestures.FingerDragMoveEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-carrying wrapper; CallWithSelf is bound.
            FingerGestures_FingerDragMoveEventHandler_Event target = new FingerGestures_FingerDragMoveEventHandler_Event(func, self);
            FingerGestures.FingerDragMoveEventHandler result = new FingerGestures.FingerDragMoveEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against FingerDragMoveEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerDragMoveEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerDragMoveEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerDragMoveEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerDragMoveEventHandler(IntPtr L, FingerGestures.FingerDragMoveEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler, one fewer than the finger drag begin and move handlers.
    /// </summary>
    public FingerGestures.FingerDragEndEventHandler FingerGestures_FingerDragEndEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A two-parameter no-op when func is null.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path; each call allocates a new wrapper and delegate.
            FingerGestures_FingerDragEndEventHandler_Event target = new FingerGestures_FingerDragEndEventHandler_Event(func);
            FingerGestures.FingerDragEndEventHandler result = new FingerGestures.FingerDragEndEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path; self is held by the wrapper for as long as the delegate is alive.
            FingerGestures_FingerDragEndEventHandler_Event target = new FingerGestures_FingerDragEndEventHandler_Event(func, self);
            FingerGestures.FingerDragEndEventHandler result = new FingerGestures.FingerDragEndEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerDragEndEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerDragEndEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerDragEndEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerDragEndEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerDragEndEventHandler(IntPtr L, FingerGestures.FingerDragEndEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler.
    /// </summary>
    public FingerGestures.FingerTapEventHandler FingerGestures_FingerTapEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Three ignored parameters match FingerTapEventHandler.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path through Call.
            FingerGestures_FingerTapEventHandler_Event target = new FingerGestures_FingerTapEventHandler_Event(func);
            FingerGestures.FingerTapEventHandler result = new FingerGestures.FingerTapEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path through CallWithSelf.
            FingerGestures_FingerTapEventHandler_Event target = new FingerGestures_FingerTapEventHandler_Event(func, self);
            FingerGestures.FingerTapEventHandler result = new FingerGestures.FingerTapEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against FingerTapEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerTapEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerTapEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerTapEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerTapEventHandler(IntPtr L, FingerGestures.FingerTapEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Four-argument handler, the widest signature in this file.
    /// </summary>
    public FingerGestures.FingerSwipeEventHandler FingerGestures_FingerSwipeEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The null fallback needs four parameters, param0 to param3, to convert to
            // FingerSwipeEventHandler.
            return (param0, param1, param2, param3)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: the wrapper's Call receives all four arguments when the delegate fires.
            FingerGestures_FingerSwipeEventHandler_Event target = new FingerGestures_FingerSwipeEventHandler_Event(func);
            FingerGestures.FingerSwipeEventHandler result = new FingerGestures.FingerSwipeEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: CallWithSelf receives them instead, with self kept on the wrapper.
            FingerGestures_FingerSwipeEventHandler_Event target = new FingerGestures_FingerSwipeEventHandler_Event(func, self);
            FingerGestures.FingerSwipeEventHandler result = new FingerGestures.FingerSwipeEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for FingerSwipeEventHandler.
    /// </summary>
    private bool Check_FingerGestures_FingerSwipeEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.FingerSwipeEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for FingerSwipeEventHandler.
    /// </summary>
    private void Push_FingerGestures_FingerSwipeEventHandler(IntPtr L, FingerGestures.FingerSwipeEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// One-argument handler, separate from FingerLongPressEventHandler, with its own _Event wrapper
    /// type.
    /// </summary>
    public FingerGestures.LongPressEventHandler FingerGestures_LongPressEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A single ignored parameter in the no-op.
            return (param0)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path with Call bound.
            FingerGestures_LongPressEventHandler_Event target = new FingerGestures_LongPressEventHandler_Event(func);
            FingerGestures.LongPressEventHandler result = new FingerGestures.LongPressEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path with CallWithSelf bound.
            FingerGestures_LongPressEventHandler_Event target = new FingerGestures_LongPressEventHandler_Event(func, self);
            FingerGestures.LongPressEventHandler result = new FingerGestures.LongPressEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against LongPressEventHandler.
    /// </summary>
    private bool Check_FingerGestures_LongPressEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.LongPressEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for LongPressEventHandler.
    /// </summary>
    private void Push_FingerGestures_LongPressEventHandler(IntPtr L, FingerGestures.LongPressEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler; the Finger-prefixed drag begin variant takes three.
    /// </summary>
    public FingerGestures.DragBeginEventHandler FingerGestures_DragBeginEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A two-parameter no-op for a null func.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain wrapper built from func alone.
            FingerGestures_DragBeginEventHandler_Event target = new FingerGestures_DragBeginEventHandler_Event(func);
            FingerGestures.DragBeginEventHandler result = new FingerGestures.DragBeginEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Wrapper built from func and self.
            FingerGestures_DragBeginEventHandler_Event target = new FingerGestures_DragBeginEventHandler_Event(func, self);
            FingerGestures.DragBeginEventHandler result = new FingerGestures.DragBeginEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DragBeginEventHandler.
    /// </summary>
    private bool Check_FingerGestures_DragBeginEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.DragBeginEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for DragBeginEventHandler.
    /// </summary>
    private void Push_FingerGestures_DragBeginEventHandler(IntPtr L, FingerGestures.DragBeginEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler.
    /// </summary>
    public FingerGestures.DragMoveEventHandler FingerGestures_DragMoveEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two ignored parameters.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path through Call.
            FingerGestures_DragMoveEventHandler_Event target = new FingerGestures_DragMoveEventHandler_Event(func);
            FingerGestures.DragMoveEventHandler result = new FingerGestures.DragMoveEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path through CallWithSelf.
            FingerGestures_DragMoveEventHandler_Event target = new FingerGestures_DragMoveEventHandler_Event(func, self);
            FingerGestures.DragMoveEventHandler result = new FingerGestures.DragMoveEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against DragMoveEventHandler.
    /// </summary>
    private bool Check_FingerGestures_DragMoveEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.DragMoveEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for DragMoveEventHandler.
    /// </summary>
    private void Push_FingerGestures_DragMoveEventHandler(IntPtr L, FingerGestures.DragMoveEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// One-argument handler, one fewer than the drag begin and move handlers above it.
    /// </summary>
    public FingerGestures.DragEndEventHandler FingerGestures_DragEndEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A single-parameter no-op for a null func.
            return (param0)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: func only, with Call bound.
            FingerGestures_DragEndEventHandler_Event target = new FingerGestures_DragEndEventHandler_Event(func);
            FingerGestures.DragEndEventHandler result = new FingerGestures.DragEndEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: func and self, with CallWithSelf bound.
            FingerGestures_DragEndEventHandler_Event target = new FingerGestures_DragEndEventHandler_Event(func, self);
            FingerGestures.DragEndEventHandler result = new FingerGestures.DragEndEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type check for DragEndEventHandler.
    /// </summary>
    private bool Check_FingerGestures_DragEndEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.DragEndEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for DragEndEventHandler.
    /// </summary>
    private void Push_FingerGestures_DragEndEventHandler(IntPtr L, FingerGestures.DragEndEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Two-argument handler, one fewer than FingerTapEventHandler.
    /// </summary>
    public FingerGestures.TapEventHandler FingerGestures_TapEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Two ignored parameters match TapEventHandler.
            return (param0, param1)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: a new wrapper around func, bound through Call.
            FingerGestures_TapEventHandler_Event target = new FingerGestures_TapEventHandler_Event(func);
            FingerGestures.TapEventHandler result = new FingerGestures.TapEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: a new wrapper around func and self, bound through CallWithSelf.
            FingerGestures_TapEventHandler_Event target = new FingerGestures_TapEventHandler_Event(func, self);
            FingerGestures.TapEventHandler result = new FingerGestures.TapEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks pos against TapEventHandler.
    /// </summary>
    private bool Check_FingerGestures_TapEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.TapEventHandler), L, pos);
    }

    /// <summary>
    /// Push helper for TapEventHandler.
    /// </summary>
    private void Push_FingerGestures_TapEventHandler(IntPtr L, FingerGestures.TapEventHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Three-argument handler, one fewer than FingerSwipeEventHandler, built along the same three
    /// paths as every factory here.
    /// </summary>
    public FingerGestures.SwipeEventHandler FingerGestures_SwipeEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Three ignored parameters for the null case.
            return (param0, param1, param2)=>
            {
            };
        }

        if (!flag)
        {
            // Plain path: Call bound, and the MethodInfo is then stored on the wrapper.
            FingerGestures_SwipeEventHandler_Event target = new FingerGestures_SwipeEventHandler_Event(func);
            FingerGestures.SwipeEventHandler result = new FingerGestures.SwipeEventHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: CallWithSelf bound, and the MethodInfo is then stored on the wrapper.
            FingerGestures_SwipeEventHandler_Event target = new FingerGestures_SwipeEventHandler_Event(func, self);
            FingerGestures.SwipeEventHandler result = new FingerGestures.SwipeEventHandler(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks whether the value at pos fits SwipeEventHandler by passing that exact type to
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_FingerGestures_SwipeEventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(FingerGestures.SwipeEventHandler), L, pos);
    }
}
