// Stand-in for LuaInterface.LuaFunction (ToLua): a Lua function, handed on to NLua.LuaFunction.
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        private readonly NLua.LuaFunction function;
        private readonly List<object> args = new List<object>();

        internal LuaFunction(NLua.LuaFunction function) : base(function)
        {
            this.function = function;
        }

        /// <summary>
        /// As in ToLua: BeginPCall, Push each argument, PCall runs the function (a Lua error throws),
        /// EndPCall drops what was pushed. Without PCall the function does not run.
        /// </summary>
        public void BeginPCall()
        {
            args.Clear();
        }

        public void Push(object o)
        {
            args.Add(LuaState.ToNLua(o));
        }

        public void PCall()
        {
            function.Call(args.ToArray());
        }

        public void EndPCall()
        {
            args.Clear();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall();
            Push(arg1);
            PCall();
            EndPCall();
        }

        /// <summary>
        /// Calls the function with these arguments and returns its results (empty for none).
        /// </summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            for (int i = 0; i < args.Length; i++)
            {
                Push(args[i]);
            }
            object[] results = function.Call(this.args.ToArray());
            EndPCall();
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = LuaState.ToCSharp(results[i]);
            }
            return results;
        }
    }
}
