/// <summary>
/// Exposes Unity's HideFlags enum to Lua scripts. Register opens an enum table on the LuaState,
/// binds each flag as a read-only variable whose getter pushes that value, and adds an IntToEnum
/// function. It also installs CheckType and Push into the generic TypeTraits and StackTraits slots,
/// so generic marshalling code can test for and push HideFlags values.
/// </summary>
public class UnityEngine_HideFlagsWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginEnum must come before the RegVar and RegFunction calls, and EndEnum after them, so
        // every member lands in the enum's table.
        L.BeginEnum(typeof(UnityEngine.HideFlags));
        // The null setter makes each member read-only from Lua.
        L.RegVar("None", get_None, null);
        L.RegVar("HideInHierarchy", get_HideInHierarchy, null);
        L.RegVar("HideInInspector", get_HideInInspector, null);
        L.RegVar("DontSaveInEditor", get_DontSaveInEditor, null);
        L.RegVar("NotEditable", get_NotEditable, null);
        L.RegVar("DontSaveInBuild", get_DontSaveInBuild, null);
        L.RegVar("DontUnloadUnusedAsset", get_DontUnloadUnusedAsset, null);
        L.RegVar("DontSave", get_DontSave, null);
        L.RegVar("HideAndDontSave", get_HideAndDontSave, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These are static generic slots, so calling Register again simply overwrites them with
        // the same methods.
        LuaInterface.TypeTraits<UnityEngine.HideFlags>.Check = CheckType;
        LuaInterface.StackTraits<UnityEngine.HideFlags>.Push = Push;
    }

    static void Push(System.IntPtr L, UnityEngine.HideFlags arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        // Tests whether the Lua value at stack index pos is a HideFlags enum, without reading or
        // popping it.
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.HideFlags), L, pos);
    }

    /// <summary>
    /// Each getter is a Lua C callback: it pushes one value and returns 1, the count of results
    /// left on the Lua stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_None(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.None);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_HideInHierarchy(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.HideInHierarchy);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_HideInInspector(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.HideInInspector);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DontSaveInEditor(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.DontSaveInEditor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_NotEditable(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.NotEditable);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DontSaveInBuild(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.DontSaveInBuild);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DontUnloadUnusedAsset(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.DontUnloadUnusedAsset);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DontSave(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.DontSave);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_HideAndDontSave(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.HideFlags.HideAndDontSave);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // Argument 1 is read as a double and truncated to int. For example, 3.7 becomes 3, which
        // is HideInHierarchy|HideInInspector. The cast accepts any int, whether or not it matches
        // a named flag combination.
        UnityEngine.HideFlags arg0 = (UnityEngine.HideFlags)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        LuaInterface.ToLua.Push(L, arg0);
        return 1;
    }
}
