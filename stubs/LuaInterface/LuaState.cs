// Stand-in for LuaInterface.LuaState (ToLua): one Lua 5.4 interpreter, handed on to NLua.Lua.
using System;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        private readonly NLua.Lua lua = new NLua.Lua();

        public LuaState()
        {
            // Lua strings are UTF-8, as in ToLua (NLua's default is ASCII).
            lua.State.Encoding = System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// Makes .NET types reachable from Lua (NLua's import), as ToLua's Start binds them; methods taking
        /// a LuaTable or LuaFunction get the script's tables and functions (LuaBridge).
        /// </summary>
        public void Start()
        {
            lua.LoadCLRPackage();
            lua.LoadString(LuaBridge.Prelude, "LuaBridge").Call(
                lua.RegisterFunction("luabridge_call", typeof(LuaBridge).GetMethod("Call")),
                lua.RegisterFunction("luabridge_wants", typeof(LuaBridge).GetMethod("Wants")));
            lua["luabridge_call"] = null;
            lua["luabridge_wants"] = null;
        }

        /// <summary>
        /// Modules under this folder become requirable ("a/b" is fullPath/a/b.lua); searched first.
        /// </summary>
        public void AddSearchPath(string fullPath)
        {
            lua["package.path"] = fullPath + "/?.lua;" + lua["package.path"];
        }

        public void Require(string fileName)
        {
            ((NLua.LuaFunction)lua["require"]).Call(fileName);
        }

        /// <summary>
        /// The function at a dotted path from the globals ("MainManager.InitStart"), or null.
        /// </summary>
        public LuaFunction GetFunction(string funcName)
        {
            string[] names = funcName.Split('.');
            object value = lua[names[0]];
            for (int i = 1; i < names.Length; i++)
            {
                NLua.LuaTable table = value as NLua.LuaTable;
                if (table == null)
                {
                    return null;
                }
                value = table[names[i]];
            }
            NLua.LuaFunction function = value as NLua.LuaFunction;
            return function == null ? null : new LuaFunction(function);
        }

        /// <summary>
        /// A full garbage collection of the Lua heap.
        /// </summary>
        public void Collect()
        {
            lua.DoString("collectgarbage('collect')");
        }

        public void Dispose()
        {
            lua.Dispose();
        }

        internal static object ToNLua(object value)
        {
            LuaBaseRef luaRef = value as LuaBaseRef;
            return luaRef == null ? value : luaRef.reference;
        }

        internal static object ToCSharp(object value)
        {
            if (value is NLua.LuaTable)
            {
                return new LuaTable((NLua.LuaTable)value);
            }
            if (value is NLua.LuaFunction)
            {
                return new LuaFunction((NLua.LuaFunction)value);
            }
            return value;
        }
    }
}
