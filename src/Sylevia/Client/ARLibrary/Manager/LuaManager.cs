using LuaInterface;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Manager
{
    /// <summary>
    /// Owns the one Lua state of the AR scene. The scripts live under StreamingAssets/Lua, and
    /// MainManager is the module the app talks to.
    /// </summary>
    public class LuaManager
    {
        private static LuaManager _instance;
        private LuaState luaState;

        public static LuaManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LuaManager();
                }
                return _instance;
            }
        }

        LuaManager()
        {
        }

        /// <summary>
        /// Starts a fresh state (closing any earlier one), requires MainManager and calls
        /// MainManager.InitStart with the given arguments.
        /// </summary>
        public void InitStart(object[] args)
        {
            Close();
            luaState = new LuaState();
            luaState.Start();
            luaState.AddSearchPath(Application.streamingAssetsPath + "/Lua");
            luaState.Require("MainManager");
            CallFunction("MainManager.InitStart", args);
        }

        /// <summary>
        /// Calls a Lua function by its dotted name and returns its results. Gives null when no
        /// state is running or the function does not exist.
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            if (luaState == null)
            {
                return null;
            }
            LuaFunction func = luaState.GetFunction(funcName);
            if (func == null)
            {
                return null;
            }
            object[] results = func.LazyCall(args);
            func.Dispose();
            return results;
        }

        public void LuaGC()
        {
            if (luaState != null)
            {
                luaState.Collect();
            }
        }

        public void Close()
        {
            if (luaState != null)
            {
                luaState.Dispose();
                luaState = null;
            }
        }
    }
}
