// Stand-in for LuaInterface.LuaBaseRef (ToLua): a reference to a Lua value, handed on to NLua.
using System;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal readonly NLua.LuaBase reference;

        internal LuaBaseRef(NLua.LuaBase reference)
        {
            this.reference = reference;
        }

        /// <summary>
        /// Releases the Lua reference; safe after the LuaState is disposed.
        /// </summary>
        public virtual void Dispose()
        {
            reference.Dispose();
        }
    }
}
