// Stand-in for the generated ToLua wraps' argument checks (ToLua): NLua cannot hand a Lua table or function to
// a C# parameter typed LuaInterface.LuaTable or LuaFunction, so a call from Lua to a method that has such a
// parameter comes here; it picks the overload and wraps those arguments, as the wraps do.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LuaInterface
{
    internal static class LuaBridge
    {
        // Replaces the __index of .NET objects and classes: a member that is a method with a LuaTable or
        // LuaFunction parameter becomes a Lua function calling Call.
        internal const string Prelude = @"
local call, wants = ...
local reg = debug.getregistry()
local function hook(index)
  return function(o, k)
    if type(k) == 'string' and wants(o, k) then
      return function(...) return call(o, k, table.pack(...)) end
    end
    return index(o, k)
  end
end
reg.luaNet_indexfunction = hook(reg.luaNet_indexfunction)
reg.luaNet_class.__index = hook(reg.luaNet_class.__index)";

        private static readonly Dictionary<KeyValuePair<Type, string>, bool> wanted = new Dictionary<KeyValuePair<Type, string>, bool>();

        private static Type TypeOf(object target)
        {
            NLua.ProxyType proxy = target as NLua.ProxyType;
            return proxy != null ? proxy.UnderlyingSystemType : target.GetType();
        }

        public static bool Wants(object target, string name)
        {
            if (target == null)
            {
                return false;
            }
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(TypeOf(target), name);
            bool wants;
            lock (wanted)
            {
                if (!wanted.TryGetValue(key, out wants))
                {
                    foreach (MethodInfo m in key.Key.GetMethods())
                    {
                        if (m.Name == name)
                        {
                            foreach (ParameterInfo p in m.GetParameters())
                            {
                                wants |= typeof(LuaBaseRef).IsAssignableFrom(p.ParameterType);
                            }
                        }
                    }
                    wanted[key] = wants;
                }
            }
            return wants;
        }

        // target is a class (static call, every argument) or an object (method call, the object first).
        public static object Call(object target, string name, NLua.LuaTable packed)
        {
            bool isStatic = target is NLua.ProxyType;
            int n = Convert.ToInt32(packed["n"]);
            int first = isStatic ? 0 : 1;
            object[] args = new object[Math.Max(0, n - first)];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = packed[(long)(i + first + 1)];
            }
            foreach (MethodInfo m in TypeOf(target).GetMethods())
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name != name || m.IsStatic != isStatic || ps.Length != args.Length)
                {
                    continue;
                }
                object[] values = new object[args.Length];
                bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                {
                    ok = Arg(args[i], ps[i].ParameterType, out values[i]);
                }
                if (ok)
                {
                    return m.Invoke(isStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, values, null);
                }
            }
            throw new ArgumentException("Invalid arguments to method: " + TypeOf(target).Name + "." + name);
        }

        private static bool Arg(object a, Type type, out object value)
        {
            value = a;
            if (a == null)
            {
                return !type.IsValueType;
            }
            if (a is NLua.LuaTable && type == typeof(LuaTable))
            {
                value = new LuaTable((NLua.LuaTable)a);
                return true;
            }
            if (a is NLua.LuaFunction && type == typeof(LuaFunction))
            {
                value = new LuaFunction((NLua.LuaFunction)a);
                return true;
            }
            if (type.IsInstanceOfType(a))
            {
                return true;
            }
            if ((a is double || a is long) && (type.IsPrimitive || type.IsEnum))
            {
                value = type.IsEnum ? Enum.ToObject(type, Convert.ToInt64(a)) : Convert.ChangeType(a, type);
                return true;
            }
            return false;
        }
    }
}
